/*
 * Builds this form's controls and event wiring, and supplies static helpers that the form's other
 * code calls with arguments typed as object. InitializeComponent creates the controls, binds each
 * grid to its view, attaches the handlers, places the controls on a fixed four-column grid and
 * registers the Load handler. Most helpers cast their arguments to one concrete type, such as a
 * control, a form, a string, a Hashtable, a User, a DwInfo, a CheckNCPProductDoc, a CheckProduct,
 * a CheckObjectForDoc or a CheckDocRecord. Each then reads or writes a single member or makes a
 * single library call, so an argument of the wrong type fails with InvalidCastException at the
 * cast. The helpers hold no state of their own, and the shared values they expose come from
 * SysPublicObj.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Repository;
using TelriRa;
using RENNETIA.Public;

namespace RENNETIA.Check
{
    /// <summary>
    /// The helpers the form's code calls that no file of the first commit holds, written from
    /// their callers in the manner of AddOrEditCheckNCPDocForm.ControlHelpers.cs, and the plainest
    /// InitializeComponent that creates the controls the code uses (the form's designer is not in
    /// the repository). The handlers whose control the code itself names are wired to it. The
    /// save, party and product handlers take EventHandlers, so a designer wired them to buttons'
    /// Click; this form and form A (AddOrEditCheckDocForm) declare their buttons in the same order,
    /// so each goes to the button declared where form A's for the same handler is: the save to
    /// closeButton and the close to cancelButton (form A's okButton and cancelButton, after the
    /// title label and around the bottom panel), the party picker to addItemButton (as form A's)
    /// and the product dialog to importButton (before the product grid, as form A's searchButton).
    /// </summary>
    public partial class AddOrEditCheckNCPDocForm : XtraForm
    {
        /// <summary>
        /// Unlike the other columns, this column is declared in this part of the class.
        /// InitializeComponent creates it and puts it first in objectGridView's column list, so it
        /// is the leftmost column of ObjectGrid unless it is moved later.
        /// </summary>
        private GridColumn s0EPITE25ii;

        /// <summary>
        /// SuspendLayout is called before the properties are set, and ResumeLayout(false) closes
        /// without forcing an immediate layout pass. Each grid and its view point at each other,
        /// and productRepository is registered in ProductGrid's RepositoryItems so that grid's
        /// columns can use it. The loop places control i at x = 10 + (i % 4) * 200, y = 10 + (i /
        /// 4) * 30, so the array order decides position. For example, CheckDateEdit at index 9
        /// lands at (210, 70) and ShiftComboBox at index 38 at (410, 280), inside the 820 by 600
        /// client area. Views, columns and the repository item are not in the array and are not
        /// added to Controls.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.okButton = new SimpleButton();
            this.closeButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.addItemButton = new SimpleButton();
            this.importButton = new SimpleButton();
            this.listBox = new ListBoxControl();
            this.ObjectGrid = new GridControl();
            this.objectGridView = new GridView();
            this.ProductGrid = new GridControl();
            this.productGridView = new GridView();
            this.s0EPITE25ii = new GridColumn();
            this.pendingColumnName = new GridColumn();
            this.lotColumn = new GridColumn();
            this.dateColumn = new GridColumn();
            this.pendingColumnDate = new GridColumn();
            this.productRepository = new RepositoryItemButtonEdit();
            this.DepartmentComboBox = new ComboBoxEdit();
            this.CheckDateEdit = new DateEdit();
            this.ReviewComboBox = new ComboBoxEdit();
            this.FollowUpComboBox = new ComboBoxEdit();
            this.PriorityComboBox = new ComboBoxEdit();
            this.StageComboBox = new ComboBoxEdit();
            this.RemarkTextEdit = new TextEdit();
            this.VendorComboBox = new ComboBoxEdit();
            this.SeverityComboBox = new ComboBoxEdit();
            this.TypeComboBox = new ComboBoxEdit();
            this.ResultComboBox = new ComboBoxEdit();
            this.RegionComboBox = new ComboBoxEdit();
            this.ModeComboBox = new ComboBoxEdit();
            this.AttachmentButtonEdit = new ButtonEdit();
            this.OwnerComboBox = new ComboBoxEdit();
            this.SourceComboBox = new ComboBoxEdit();
            this.UnitComboBox = new ComboBoxEdit();
            this.CategoryComboBox = new ComboBoxEdit();
            this.ProcessComboBox = new ComboBoxEdit();
            this.CodeTextEdit = new TextEdit();
            this.ProductButtonEdit = new ButtonEdit();
            this.NoteTextEdit = new TextEdit();
            this.ChecklistComboBox = new ComboBoxEdit();
            this.ActionComboBox = new ComboBoxEdit();
            this.LocationComboBox = new ComboBoxEdit();
            this.LevelComboBox = new ComboBoxEdit();
            this.ScopeComboBox = new ComboBoxEdit();
            this.GroupComboBox = new ComboBoxEdit();
            this.TagsCheckedComboBox = new CheckedComboBoxEdit();
            this.ChannelComboBox = new ComboBoxEdit();
            this.ShiftComboBox = new ComboBoxEdit();
            this.SuspendLayout();
            this.ObjectGrid.MainView = this.objectGridView;
            this.objectGridView.GridControl = this.ObjectGrid;
            this.objectGridView.Columns.AddRange(new GridColumn[] { this.s0EPITE25ii, this.pendingColumnName, this.lotColumn, this.dateColumn, this.pendingColumnDate });
            this.ProductGrid.MainView = this.productGridView;
            this.productGridView.GridControl = this.ProductGrid;
            this.ProductGrid.RepositoryItems.AddRange(new RepositoryItem[] { this.productRepository });
            this.productRepository.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPublicButtonPressed);
            this.AttachmentButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnProductButtonPressed);
            this.ProductButtonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SelectDate);
            this.DepartmentComboBox.SelectedIndexChanged += new EventHandler(this.RefreshObjectGrid);
            this.okButton.Click += new EventHandler(this.OpenDocumentForm);
            this.closeButton.Click += new EventHandler(this.SaveDocument);
            this.cancelButton.Click += new EventHandler(this.RefreshView);
            this.addItemButton.Click += new EventHandler(this.ManageCheckObjects);
            this.importButton.Click += new EventHandler(this.OpenProductForm);
            Control[] controls = new Control[] {
                this.okButton, this.closeButton, this.cancelButton, this.addItemButton, this.importButton, this.listBox, this.ObjectGrid, this.ProductGrid, this.DepartmentComboBox, this.CheckDateEdit,
                this.ReviewComboBox, this.FollowUpComboBox, this.PriorityComboBox, this.StageComboBox, this.RemarkTextEdit,
                this.VendorComboBox, this.SeverityComboBox, this.TypeComboBox, this.ResultComboBox, this.RegionComboBox,
                this.ModeComboBox, this.AttachmentButtonEdit, this.OwnerComboBox, this.SourceComboBox, this.UnitComboBox,
                this.CategoryComboBox, this.ProcessComboBox, this.CodeTextEdit, this.ProductButtonEdit, this.NoteTextEdit,
                this.ChecklistComboBox, this.ActionComboBox, this.LocationComboBox, this.LevelComboBox, this.ScopeComboBox,
                this.GroupComboBox, this.TagsCheckedComboBox, this.ChannelComboBox, this.ShiftComboBox };
            for (int i = 0; i < controls.Length; i++)
            {
                controls[i].Location = new System.Drawing.Point(10 + (i % 4) * 200, 10 + (i / 4) * 30);
                this.Controls.Add(controls[i]);
            }
            this.ClientSize = new System.Drawing.Size(820, 600);
            this.Load += new EventHandler(this.AddOrEditCheckDocForm_Load);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// Static entry point that forwards to Startup.Startup2.Prepare and adds nothing of its
        /// own.
        /// </summary>
        internal static void RunStartupSetup()
        {
            Startup.Startup2.Prepare();
        }

        /// <summary>
        /// The obfuscator's per-instance start-up hook, which is not in the repository; like
        /// Startup.Startup2.Prepare it does nothing.
        /// </summary>
        internal static void PrepareForm(object form)
        {
        }

        /// <summary>
        /// Takes the editor as object, so any argument other than a CheckedComboBoxEdit throws
        /// InvalidCastException before Tools.CreateZFRYChkBox is reached.
        /// </summary>
        internal static void InitCheckedComboBox(object comboBox)
        {
            Tools.CreateZFRYChkBox((CheckedComboBoxEdit)comboBox);
        }

        /// <summary>
        /// Resolves an integer key through Resources3.StringTable and returns the result unchanged.
        /// </summary>
        internal static string ResolveLookupValue(int key)
        {
            return Resources3.StringTable.Resolve(key);
        }

        /// <summary>
        /// True for null or zero-length text; whitespace counts as text. A non-string argument
        /// throws at the cast, while null passes through it.
        /// </summary>
        internal static bool IsEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// Casting both sides to string first makes == a value comparison (ordinal, case-sensitive)
        /// rather than the reference comparison two object operands would get. Two nulls compare
        /// equal; null and a zero-length string do not.
        /// </summary>
        internal static bool AreStringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// String.Replace swaps every occurrence and returns a new string, leaving the input as it
        /// was. A null text throws NullReferenceException, a null or empty oldValue throws, and a
        /// null newValue removes the matches.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// A fresh Guid on every call, so two calls never share an identifier.
        /// </summary>
        internal static Guid NewGuidValue()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Local wall-clock time, not UTC, so stored created and modified times follow the
        /// machine's time zone.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Forwards to Tools.GetTimestamp and returns its int as is.
        /// </summary>
        internal static int GetTimestampValue()
        {
            return Tools.GetTimestamp();
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException when the key is already present and
        /// ArgumentNullException for a null key. This differs from the indexer, which would
        /// overwrite silently.
        /// </summary>
        internal static void AddToTable(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        /// <summary>
        /// Returns the control's Text boxed as object, so callers cast it back to string.
        /// </summary>
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// A disabled control and its children ignore user input until this is called again with
        /// true.
        /// </summary>
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        /// <summary>
        /// Rebinding replaces whatever the grid's main view was showing. Passing null clears the
        /// grid.
        /// </summary>
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Blocks until the dialog closes and returns how it was closed. A form shown this way is
        /// not disposed by Close, so the caller can still read its fields afterward.
        /// </summary>
        internal static DialogResult ShowAsDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Non-modal: returns at once and the caller continues while the form stays open.
        /// </summary>
        internal static void ShowControl(object form)
        {
            ((Form)form).Show();
        }

        /// <summary>
        /// Raises the form's closing events; a handler that cancels FormClosing keeps it open.
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// Modal message with default caption and an OK button; it blocks until dismissed. A
        /// non-string argument throws at the cast.
        /// </summary>
        internal static void ShowMessage(object text)
        {
            XtraMessageBox.Show((string)text);
        }

        /// <summary>
        /// Casts to Exception and hands it to RENNETIA.Common.PublicObj.ShowError for display.
        /// </summary>
        internal static void ShowErrorMessage(object exception)
        {
            RENNETIA.Common.PublicObj.ShowError((Exception)exception);
        }

        /// <summary>
        /// Returns the user held in SysPublicObj's static state, shared by every caller.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        /// <summary>
        /// Casts to User, so only a value from GetCurrentUser or another User works here.
        /// </summary>
        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        /// <summary>
        /// Returns the DwInfo held in SysPublicObj's static state; the getters below read fields
        /// from it.
        /// </summary>
        internal static object GetDwInfo()
        {
            return SysPublicObj.DWInfo;
        }

        /// <summary>
        /// This getter and the ones after it, through GetDocWorkLxr, each cast to DwInfo and return
        /// one property as object. GetDocWorkLxr reads LXR.
        /// </summary>
        internal static object GetDwid(object unit)
        {
            return ((DwInfo)unit).ID;
        }

        internal static object GetDwmc(object unit)
        {
            return ((DwInfo)unit).DWMC;
        }

        internal static object GetDz(object unit)
        {
            return ((DwInfo)unit).DZ;
        }

        internal static object GetDh(object unit)
        {
            return ((DwInfo)unit).DH;
        }

        internal static object GetYb(object unit)
        {
            return ((DwInfo)unit).YB;
        }

        internal static object GetEmail(object unit)
        {
            return ((DwInfo)unit).EMAIL;
        }

        internal static object GetCz(object unit)
        {
            return ((DwInfo)unit).CZ;
        }

        internal static object GetQz1(object unit)
        {
            return ((DwInfo)unit).QZ1;
        }

        internal static object GetQz2(object unit)
        {
            return ((DwInfo)unit).QZ2;
        }

        internal static object GetDocWorkLxr(object unit)
        {
            return ((DwInfo)unit).LXR;
        }

        /// <summary>
        /// Getters from here to GetVersion cast to CheckNCPProductDoc. GetVersion returns the int
        /// Version unboxed; the rest return object.
        /// </summary>
        internal static object GetDocumentId(object doc)
        {
            return ((CheckNCPProductDoc)doc).ID;
        }

        /// <summary>
        /// Writes the document's ID. A null value passes the string cast and clears it.
        /// </summary>
        internal static void SetCheckId(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).ID = (string)value;
        }

        internal static object GetQz1Value(object doc)
        {
            return ((CheckNCPProductDoc)doc).QZ1;
        }

        internal static object GetQz2Value(object doc)
        {
            return ((CheckNCPProductDoc)doc).QZ2;
        }

        internal static object GetCheckNum1(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckNum1;
        }

        internal static object GetCheckNum2(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckNum2;
        }

        internal static object GetCheckDate(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckDate;
        }

        /// <summary>
        /// Reads the document property spelled CheckObjecType, the same one SetCheckObjectType
        /// writes. SetObjectCheckType instead writes CheckObjectType on a CheckObjectForDoc.
        /// </summary>
        internal static object GetCheckObjectType(object doc)
        {
            return ((CheckNCPProductDoc)doc).CheckObjecType;
        }

        /// <summary>
        /// The document's ProductType, distinct from GetCheckProductType, which reads a
        /// CheckProduct's ProductType.
        /// </summary>
        internal static object GetProductType(object doc)
        {
            return ((CheckNCPProductDoc)doc).ProductType;
        }

        internal static int GetVersion(object doc)
        {
            return ((CheckNCPProductDoc)doc).Version;
        }

        /// <summary>
        /// Every object-valued setter on the document casts value to string, so null is stored as
        /// null and any other type throws before the property changes.
        /// </summary>
        internal static void SetCheckObjectType(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CheckObjecType = (string)value;
        }

        internal static void SetProductType(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).ProductType = (string)value;
        }

        internal static void SetBzCode(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).BZ = (string)value;
        }

        internal static void SetBsCode(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).BS = (string)value;
        }

        internal static void SetCycsCode(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CYCS = (string)value;
        }

        internal static void SetCprzqkCode(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CPRZQK = (string)value;
        }

        internal static void SetDwmc(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).DWMC = (string)value;
        }

        internal static void SetTxdz(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).TXDZ = (string)value;
        }

        internal static void SetLxr(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).LXR = (string)value;
        }

        internal static void SetLxdh(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).LXDH = (string)value;
        }

        internal static void SetYb(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).YB = (string)value;
        }

        internal static void SetEmail(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).EMAIL = (string)value;
        }

        internal static void SetCz(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CZ = (string)value;
        }

        internal static void SetCheckDate(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CheckDate = (string)value;
        }

        internal static void SetQz1(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).QZ1 = (string)value;
        }

        internal static void SetQz2(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).QZ2 = (string)value;
        }

        internal static void SetCheckNum1(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CheckNum1 = (string)value;
        }

        /// <summary>
        /// Date setters take DateTime directly, so no cast can fail and a value is always written.
        /// </summary>
        internal static void SetReceiveDate(object doc, DateTime value)
        {
            ((CheckNCPProductDoc)doc).ReceiveDate = value;
        }

        internal static void SetCreatedDate(object doc, DateTime value)
        {
            ((CheckNCPProductDoc)doc).CreatedDate = value;
        }

        internal static void SetCreatedBy(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CreatedBy = (string)value;
        }

        internal static void SetCreatedByName(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).CreatedByName = (string)value;
        }

        internal static void SetModifiedDate(object doc, DateTime value)
        {
            ((CheckNCPProductDoc)doc).ModifiedDate = value;
        }

        internal static void SetModifiedBy(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).ModifiedBy = (string)value;
        }

        internal static void SetModifiedByName(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).ModifiedByName = (string)value;
        }

        /// <summary>
        /// Version is written as given; nothing here increments it.
        /// </summary>
        internal static void SetVersion(object doc, int value)
        {
            ((CheckNCPProductDoc)doc).Version = value;
        }

        internal static void SetDwid(object doc, object value)
        {
            ((CheckNCPProductDoc)doc).DWID = (string)value;
        }

        /// <summary>
        /// Helpers from here to SetProductDwid cast to CheckProduct and follow the same rules as
        /// the document helpers above.
        /// </summary>
        internal static object GetProductId(object product)
        {
            return ((CheckProduct)product).ID;
        }

        internal static object GetProductName(object product)
        {
            return ((CheckProduct)product).ProductName;
        }

        internal static object GetCheckProductType(object product)
        {
            return ((CheckProduct)product).ProductType;
        }

        internal static void SetProductId(object product, object value)
        {
            ((CheckProduct)product).ID = (string)value;
        }

        /// <summary>
        /// DocID links the product to its document, so it must match the document's ID for the pair
        /// to stay connected.
        /// </summary>
        internal static void SetProductDocId(object product, object value)
        {
            ((CheckProduct)product).DocID = (string)value;
        }

        internal static void SetCheckProductType(object product, object value)
        {
            ((CheckProduct)product).ProductType = (string)value;
        }

        internal static void SetProductCreatedDate(object product, DateTime value)
        {
            ((CheckProduct)product).CreatedDate = value;
        }

        internal static void SetProductCreatedBy(object product, object value)
        {
            ((CheckProduct)product).CreatedBy = (string)value;
        }

        internal static void SetProductCreatedByName(object product, object value)
        {
            ((CheckProduct)product).CreatedByName = (string)value;
        }

        internal static void SetProductModifiedDate(object product, DateTime value)
        {
            ((CheckProduct)product).ModifiedDate = value;
        }

        internal static void SetProductModifiedBy(object product, object value)
        {
            ((CheckProduct)product).ModifiedBy = (string)value;
        }

        internal static void SetProductModifiedByName(object product, object value)
        {
            ((CheckProduct)product).ModifiedByName = (string)value;
        }

        /// <summary>
        /// Writes the product's own Version, kept apart from the document's.
        /// </summary>
        internal static void SetProductVersion(object product, int value)
        {
            ((CheckProduct)product).Version = value;
        }

        internal static void SetProductDwid(object product, object value)
        {
            ((CheckProduct)product).DWID = (string)value;
        }

        /// <summary>
        /// Helpers from here to SetObjectDwid cast to CheckObjectForDoc.
        /// </summary>
        internal static object GetObjectId(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).ID;
        }

        internal static object GetObjectQymdmc(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).QYMDMC;
        }

        internal static void SetObjectId(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).ID = (string)value;
        }

        /// <summary>
        /// Links the check object to its document through DocID, as SetProductDocId does for
        /// products.
        /// </summary>
        internal static void SetObjectDocId(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).DocID = (string)value;
        }

        internal static void SetObjectCheckType(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).CheckObjectType = (string)value;
        }

        internal static void SetObjectCreatedDate(object checkObject, DateTime value)
        {
            ((CheckObjectForDoc)checkObject).CreatedDate = value;
        }

        internal static void SetObjectCreatedBy(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).CreatedBy = (string)value;
        }

        internal static void SetObjectCreatedByName(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).CreatedByName = (string)value;
        }

        internal static void SetObjectModifiedDate(object checkObject, DateTime value)
        {
            ((CheckObjectForDoc)checkObject).ModifiedDate = value;
        }

        internal static void SetObjectModifiedBy(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).ModifiedBy = (string)value;
        }

        internal static void SetObjectModifiedByName(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).ModifiedByName = (string)value;
        }

        internal static void SetObjectVersion(object checkObject, int value)
        {
            ((CheckObjectForDoc)checkObject).Version = value;
        }

        internal static void SetObjectDwid(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).DWID = (string)value;
        }

        /// <summary>
        /// Setters from here to the end cast to CheckDocRecord and assign one string property each;
        /// a null value is stored as null.
        /// </summary>
        internal static void SetSummaryZzrq(object record, object value)
        {
            ((CheckDocRecord)record).ZZRQ = (string)value;
        }

        internal static void SetSummaryCfjg(object record, object value)
        {
            ((CheckDocRecord)record).CFJG = (string)value;
        }

        /// <summary>
        /// Stores the product identifier on the record.
        /// </summary>
        internal static void SetSummaryCheckProductId(object record, object value)
        {
            ((CheckDocRecord)record).CheckProductID = (string)value;
        }

        internal static void SetSummaryCplb(object record, object value)
        {
            ((CheckDocRecord)record).CPLB = (string)value;
        }

        internal static void SetSummaryCysj(object record, object value)
        {
            ((CheckDocRecord)record).CYSJ = (string)value;
        }

        internal static void SetSummaryDh(object record, object value)
        {
            ((CheckDocRecord)record).DH = (string)value;
        }

        /// <summary>
        /// Links the record to its document through DocID.
        /// </summary>
        internal static void SetSummaryDocId(object record, object value)
        {
            ((CheckDocRecord)record).DocID = (string)value;
        }

        internal static void SetSummaryDsr(object record, object value)
        {
            ((CheckDocRecord)record).DSR = (string)value;
        }

        internal static void SetSummaryDz(object record, object value)
        {
            ((CheckDocRecord)record).DZ = (string)value;
        }

        internal static void SetSummaryLxr(object record, object value)
        {
            ((CheckDocRecord)record).LXR = (string)value;
        }

        /// <summary>
        /// Last record setter; ProductName takes the value as given.
        /// </summary>
        internal static void SetSummaryProductName(object record, object value)
        {
            ((CheckDocRecord)record).ProductName = (string)value;
        }
    }
}
