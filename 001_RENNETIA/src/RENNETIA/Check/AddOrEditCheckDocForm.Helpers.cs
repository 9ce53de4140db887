/*
 * Static accessors used by the rest of AddOrEditCheckDocForm, most taking and returning object.
 * Each casts its argument to one entity type (CheckProductDoc, CheckProduct, CheckObject,
 * CheckObjectForDoc, DwInfo, CheckDocRecord, CheckDocObject), a control or a picker form, then
 * reads or writes a single member. Others forward to a shared service such as SysPublicObj, Tools,
 * PublicObj, XtraMessageBox or DateTime. A wrong type throws InvalidCastException and a null
 * target throws NullReferenceException, while a null string value passes through the (string)
 * casts unchanged. The static helpers keep no state, so call order matters only through the
 * objects passed in. InitializeComponent creates, wires and places the controls, then registers
 * AddOrEditCheckDocForm_Load for Load.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENNETIA.CheckObjectManage;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;

namespace RENNETIA.Check
{
    /// <summary>
    /// Form A's helpers that no file of its own holds: the first group is taken from the HN copy
    /// (AddOrEditCheckDocFormHN.Helpers.cs), where they stand for the same document; the second is
    /// written from the callers in the same manner. Last, the plainest InitializeComponent that
    /// creates the controls the code uses, through the setters of AddOrEditCheckDocForm.DesignerSetters.cs (form A's
    /// designer is not in the repository). The handlers whose control the code itself names are
    /// wired to it, the save and close handlers to the OK and cancel buttons. The product dialog
    /// and the party picker take EventHandlers, so a designer wired them to buttons' Click; this
    /// form and the farm-product editor declare their buttons in the same order, so the party
    /// picker goes to addItemButton, as there, and the product dialog to searchButton, declared
    /// before the product grid as the farm-product editor's importButton is.
    /// </summary>
    public partial class AddOrEditCheckDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Casting both to string makes == compare values ordinally, not references. Two nulls
        /// compare equal, null against "" does not, and any non-string argument throws.
        /// </summary>
        internal static bool AreStringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Works for any Control, including the DevExpress editors this form creates. The text
        /// comes back as object, so the caller casts it back to string.
        /// </summary>
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Reads SysPublicObj.CurrentUser on each call rather than caching it, so the caller gets
        /// the user current at that moment.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        /// <summary>
        /// Like the other doc accessors in this part, it casts to CheckProductDoc. Passing a
        /// CheckProduct or a check object throws, even though those types have an ID too.
        /// </summary>
        internal static object GetDocId(object doc)
        {
            return ((CheckProductDoc)doc).ID;
        }

        internal static object GetDocProductType(object doc)
        {
            return ((CheckProductDoc)doc).ProductType;
        }

        /// <summary>
        /// GetDocQz1 and GetDocQz2 read the document's QZ1 and QZ2, while GetQz1 and GetQz2 further
        /// down read the same-named fields of a DwInfo unit. Copying one pair to the other needs
        /// both sets of helpers.
        /// </summary>
        internal static object GetDocQz1(object doc)
        {
            return ((CheckProductDoc)doc).QZ1;
        }

        internal static object GetDocQz2(object doc)
        {
            return ((CheckProductDoc)doc).QZ2;
        }

        internal static int GetDocVersion(object doc)
        {
            return ((CheckProductDoc)doc).Version;
        }

        internal static object GetProductId(object product)
        {
            return ((CheckProduct)product).ID;
        }

        /// <summary>
        /// This and the Version accessors use int rather than object, so their values need no cast
        /// or unboxing at the call site.
        /// </summary>
        internal static int GetTimestamp()
        {
            return Tools.GetTimestamp();
        }

        /// <summary>
        /// GetUserCode and GetUserName throw unless given a User, so GetCurrentUser's result can be
        /// passed to them only if SysPublicObj.CurrentUser holds one.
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
        /// The argument must be a DevExpress CheckedComboBoxEdit, such as TagsCheckedCombo or
        /// ScopeCheckedCombo from InitializeComponent; any other editor throws before
        /// Tools.CreateZFRYChkBox is reached.
        /// </summary>
        internal static void InitCheckedComboBox(object comboBox)
        {
            Tools.CreateZFRYChkBox((CheckedComboBoxEdit)comboBox);
        }

        /// <summary>
        /// string.Replace throws ArgumentNullException for a null oldValue and ArgumentException
        /// for an empty one, and a null newValue deletes each match. Example: ReplaceText("A-B-C",
        /// "-", "") gives "ABC"; a null text throws NullReferenceException.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// The object-valued setters from here on cast value with (string), so a null stores null,
        /// but a boxed number or date throws instead of being converted. The date setters take
        /// DateTime directly, so they cannot store null.
        /// </summary>
        internal static void SetDocCcqk(object doc, object value)
        {
            ((CheckProductDoc)doc).CCQK = (string)value;
        }

        internal static void SetDocCheckDate(object doc, object value)
        {
            ((CheckProductDoc)doc).CheckDate = (string)value;
        }

        internal static void SetDocCheckNum1(object doc, object value)
        {
            ((CheckProductDoc)doc).CheckNum1 = (string)value;
        }

        internal static void SetDocCreatedBy(object doc, object value)
        {
            ((CheckProductDoc)doc).CreatedBy = (string)value;
        }

        internal static void SetDocCreatedByName(object doc, object value)
        {
            ((CheckProductDoc)doc).CreatedByName = (string)value;
        }

        /// <summary>
        /// A value such as GetNow's local time fits here. The Created* setters touch only creation
        /// fields, so they can be called once on a new document without disturbing the Modified*
        /// ones.
        /// </summary>
        internal static void SetDocCreatedDate(object doc, DateTime value)
        {
            ((CheckProductDoc)doc).CreatedDate = value;
        }

        internal static void SetDocCydw(object doc, object value)
        {
            ((CheckProductDoc)doc).CYDW = (string)value;
        }

        internal static void SetDocCyfs(object doc, object value)
        {
            ((CheckProductDoc)doc).CYFS = (string)value;
        }

        internal static void SetDocCyr(object doc, object value)
        {
            ((CheckProductDoc)doc).CYR = (string)value;
        }

        internal static void SetDocDwid(object doc, object value)
        {
            ((CheckProductDoc)doc).DWID = (string)value;
        }

        internal static void SetDocFyzt(object doc, object value)
        {
            ((CheckProductDoc)doc).FYZT = (string)value;
        }

        internal static void SetDocGmfs(object doc, object value)
        {
            ((CheckProductDoc)doc).GMFS = (string)value;
        }

        internal static void SetDocGmpz(object doc, object value)
        {
            ((CheckProductDoc)doc).GMPZ = (string)value;
        }

        internal static void SetDocLxr(object doc, object value)
        {
            ((CheckProductDoc)doc).LXR = (string)value;
        }

        /// <summary>
        /// Modified* setters change only the field named. Editing an existing document through them
        /// leaves its CreatedBy, CreatedByName and CreatedDate as first stored.
        /// </summary>
        internal static void SetDocModifiedBy(object doc, object value)
        {
            ((CheckProductDoc)doc).ModifiedBy = (string)value;
        }

        internal static void SetDocModifiedByName(object doc, object value)
        {
            ((CheckProductDoc)doc).ModifiedByName = (string)value;
        }

        internal static void SetDocModifiedDate(object doc, DateTime value)
        {
            ((CheckProductDoc)doc).ModifiedDate = value;
        }

        internal static void SetDocProductType(object doc, object value)
        {
            ((CheckProductDoc)doc).ProductType = (string)value;
        }

        internal static void SetDocQz1(object doc, object value)
        {
            ((CheckProductDoc)doc).QZ1 = (string)value;
        }

        internal static void SetDocQz2(object doc, object value)
        {
            ((CheckProductDoc)doc).QZ2 = (string)value;
        }

        internal static void SetDocVersion(object doc, int value)
        {
            ((CheckProductDoc)doc).Version = value;
        }

        /// <summary>
        /// The product setters write to a CheckProduct. A CheckProductDoc passed here throws
        /// InvalidCastException, although both types have CreatedBy, DWID and Version.
        /// </summary>
        internal static void SetProductCreatedBy(object product, object value)
        {
            ((CheckProduct)product).CreatedBy = (string)value;
        }

        internal static void SetProductCreatedByName(object product, object value)
        {
            ((CheckProduct)product).CreatedByName = (string)value;
        }

        internal static void SetProductCreatedDate(object product, DateTime value)
        {
            ((CheckProduct)product).CreatedDate = value;
        }

        internal static void SetProductDocId(object product, object value)
        {
            ((CheckProduct)product).DocID = (string)value;
        }

        internal static void SetProductDwid(object product, object value)
        {
            ((CheckProduct)product).DWID = (string)value;
        }

        internal static void SetProductId(object product, object value)
        {
            ((CheckProduct)product).ID = (string)value;
        }

        internal static void SetProductModifiedBy(object product, object value)
        {
            ((CheckProduct)product).ModifiedBy = (string)value;
        }

        internal static void SetProductModifiedByName(object product, object value)
        {
            ((CheckProduct)product).ModifiedByName = (string)value;
        }

        internal static void SetProductModifiedDate(object product, DateTime value)
        {
            ((CheckProduct)product).ModifiedDate = value;
        }

        internal static void SetProductVersion(object product, int value)
        {
            ((CheckProduct)product).Version = value;
        }

        /// <summary>
        /// Both message helpers cast their text to string. ShowMessageBox returns the button
        /// pressed, so a caller passing MessageBoxButtons.YesNo compares the result with
        /// DialogResult.Yes or DialogResult.No.
        /// </summary>
        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// The obfuscator's start-up hook, which is not in the repository; like
        /// Startup.Startup2.Prepare it does nothing.
        /// </summary>
        internal static void CheckFormBorderForDXForm()
        {
            Startup.Startup2.Prepare();
        }

        /// <summary>
        /// The id goes unchanged to Resources3.StringTable.Resolve, and the result is returned as
        /// object for the caller to cast to the type it expects.
        /// </summary>
        internal static object ResolveLookup(int id)
        {
            return Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// Null and "" count as empty; whitespace-only text such as " " does not. A non-string
        /// argument throws InvalidCastException.
        /// </summary>
        internal static bool IsEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// Returns DateTime.Now, the machine's local time, not UTC.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Shows the form modally and blocks until it closes. Afterwards a picker's choice is read
        /// with GetCfzb, GetZxbz or GetFormDsr, each of which needs its own form type.
        /// </summary>
        internal static DialogResult ShowDialog2(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// The argument must be an Exception or a subclass; PublicObj.ShowError receives it whole,
        /// not only its message.
        /// </summary>
        internal static void ShowError(object exception)
        {
            PublicObj.ShowError((Exception)exception);
        }

        /// <summary>
        /// Returns the data object behind the focused row of the given GridView, such as
        /// checkGridView or checkGridView2, as object for the caller to cast to its row type.
        /// </summary>
        internal static object InvokeGetFocusedRow(object view)
        {
            return ((GridView)view).GetFocusedRow();
        }

        /// <summary>
        /// The three form readers each cast to one picker type: SelectionDialog2 for CheckedValues,
        /// SelectionForm2 for SelectedValue, and CheckObjectForm for CurrentCheckObject. Passing
        /// one picker to another's reader throws.
        /// </summary>
        internal static object GetCfzb(object form)
        {
            return ((SelectionDialog2)form).CheckedValues;
        }

        internal static object GetZxbz(object form)
        {
            return ((SelectionForm2)form).SelectedValue;
        }

        internal static object GetFormDsr(object form)
        {
            return ((CheckObjectForm)form).CurrentCheckObject;
        }

        /// <summary>
        /// Reads SysPublicObj.DWInfo at call time. The unit getters below cast it to DwInfo, which
        /// GlobalUsings maps to TelriRa.BDWXX.
        /// </summary>
        internal static object GetCurrentUnit()
        {
            return SysPublicObj.DWInfo;
        }

        /// <summary>
        /// These unit getters return one field of the DwInfo passed in, as object. GetCurrentUnit's
        /// result works only when SysPublicObj.DWInfo holds a DwInfo.
        /// </summary>
        internal static object GetBaseDwid(object unit)
        {
            return ((DwInfo)unit).ID;
        }

        internal static object GetBaseDwmc(object unit)
        {
            return ((DwInfo)unit).DWMC;
        }

        internal static object GetBaseXzqhjc(object unit)
        {
            return ((DwInfo)unit).XZQHJC;
        }

        internal static object GetBdwxDh(object unit)
        {
            return ((DwInfo)unit).DH;
        }

        internal static object GetBdwxDz(object unit)
        {
            return ((DwInfo)unit).DZ;
        }

        internal static object GetQz1(object unit)
        {
            return ((DwInfo)unit).QZ1;
        }

        internal static object GetQz2(object unit)
        {
            return ((DwInfo)unit).QZ2;
        }

        internal static void SetDocId(object doc, object value)
        {
            ((CheckProductDoc)doc).ID = (string)value;
        }

        internal static object GetCheckDate(object doc)
        {
            return ((CheckProductDoc)doc).CheckDate;
        }

        internal static object GetCheckNum1(object doc)
        {
            return ((CheckProductDoc)doc).CheckNum1;
        }

        internal static object GetCheckNum2(object doc)
        {
            return ((CheckProductDoc)doc).CheckNum2;
        }

        internal static object GetDocObjectType(object doc)
        {
            return ((CheckProductDoc)doc).CheckObjecType;
        }

        internal static void SetDocCheckObjectType(object doc, object value)
        {
            ((CheckProductDoc)doc).CheckObjecType = (string)value;
        }

        internal static object GetLxr(object doc)
        {
            return ((CheckProductDoc)doc).LXR;
        }

        internal static object GetJyjg(object doc)
        {
            return ((CheckProductDoc)doc).JYJG;
        }

        internal static object GetBzzbzz(object doc)
        {
            return ((CheckProductDoc)doc).BZZBZZ;
        }

        internal static object GetProductName(object product)
        {
            return ((CheckProduct)product).ProductName;
        }

        internal static object GetProductType(object product)
        {
            return ((CheckProduct)product).ProductType;
        }

        internal static void SetProductType(object product, object value)
        {
            ((CheckProduct)product).ProductType = (string)value;
        }

        internal static void AssignScrqph(object product, object value)
        {
            ((CheckProduct)product).SCRQPH = (string)value;
        }

        /// <summary>
        /// These readers take a CheckObject, while GetObjectId, GetQymdmc and GetCheckObjectType
        /// below take a CheckObjectForDoc. The two types are not interchangeable in these casts.
        /// </summary>
        internal static object GetObjectCz(object checkObject)
        {
            return ((CheckObject)checkObject).CZ;
        }

        internal static object GetObjectDh(object checkObject)
        {
            return ((CheckObject)checkObject).DH;
        }

        internal static object GetObjectDxlb(object checkObject)
        {
            return ((CheckObject)checkObject).DXLB;
        }

        internal static object GetObjectDz(object checkObject)
        {
            return ((CheckObject)checkObject).DZ;
        }

        internal static object GetObjectFrfzr(object checkObject)
        {
            return ((CheckObject)checkObject).FRFZR;
        }

        internal static object GetObjectLxr(object checkObject)
        {
            return ((CheckObject)checkObject).LXR;
        }

        internal static object GetObjectQymdmc(object checkObject)
        {
            return ((CheckObject)checkObject).QYMDMC;
        }

        internal static object GetObjectSfz(object checkObject)
        {
            return ((CheckObject)checkObject).SFZ;
        }

        internal static object GetObjectXb(object checkObject)
        {
            return ((CheckObject)checkObject).XB;
        }

        internal static object GetObjectYb(object checkObject)
        {
            return ((CheckObject)checkObject).YB;
        }

        internal static object GetObjectId(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).ID;
        }

        internal static object GetQymdmc(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).QYMDMC;
        }

        internal static object GetCheckObjectType(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).CheckObjectType;
        }

        /// <summary>
        /// SetDocCz through SetDocYb write to a CheckObjectForDoc, not to a CheckProductDoc, so
        /// passing the document throws InvalidCastException.
        /// </summary>
        internal static void SetDocCz(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).CZ = (string)value;
        }

        internal static void SetDocDh(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).DH = (string)value;
        }

        internal static void SetDocDz(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).DZ = (string)value;
        }

        internal static void SetDocFrfzr(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).FRFZR = (string)value;
        }

        internal static void SetDocObjectLxr(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).LXR = (string)value;
        }

        internal static void SetDocQymdmc(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).QYMDMC = (string)value;
        }

        internal static void SetDocSfz(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).SFZ = (string)value;
        }

        internal static void SetDocXb(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).XB = (string)value;
        }

        internal static void SetDocYb(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).YB = (string)value;
        }

        internal static void SetObjectId(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).ID = (string)value;
        }

        internal static void SetObjectDocId(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).DocID = (string)value;
        }

        internal static void SetObjectType(object checkObject, object value)
        {
            ((CheckObjectForDoc)checkObject).CheckObjectType = (string)value;
        }

        /// <summary>
        /// The check object's creation and modification stamps are set by separate calls, so
        /// updating the Modified* trio leaves the Created* values as they were.
        /// </summary>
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
        /// Reads PDYJ from a CheckDocObject, which GlobalUsings maps to TelriRa.XCPSYSLWTJYXYS; a
        /// CheckProductDoc here throws.
        /// </summary>
        internal static object GetProcessPdyj(object docObject)
        {
            return ((CheckDocObject)docObject).PDYJ;
        }

        /// <summary>
        /// The location and Assign* setters write to a CheckDocRecord (TelriRa.ZLJDCCJGTZD per
        /// GlobalUsings), each casting value to string, so null is stored as null.
        /// </summary>
        internal static void SetLocationBzmc(object record, object value)
        {
            ((CheckDocRecord)record).BZMC = (string)value;
        }

        internal static void SetLocationZzrq(object record, object value)
        {
            ((CheckDocRecord)record).ZZRQ = (string)value;
        }

        internal static void AssignCfjg(object record, object value)
        {
            ((CheckDocRecord)record).CFJG = (string)value;
        }

        internal static void AssignCheckProductId(object record, object value)
        {
            ((CheckDocRecord)record).CheckProductID = (string)value;
        }

        internal static void AssignCplb(object record, object value)
        {
            ((CheckDocRecord)record).CPLB = (string)value;
        }

        internal static void AssignCysj(object record, object value)
        {
            ((CheckDocRecord)record).CYSJ = (string)value;
        }

        internal static void AssignDh(object record, object value)
        {
            ((CheckDocRecord)record).DH = (string)value;
        }

        internal static void AssignDocId(object record, object value)
        {
            ((CheckDocRecord)record).DocID = (string)value;
        }

        internal static void AssignDsr(object record, object value)
        {
            ((CheckDocRecord)record).DSR = (string)value;
        }

        internal static void AssignDsrcw(object record, object value)
        {
            ((CheckDocRecord)record).DSRCW = (string)value;
        }

        internal static void AssignDz(object record, object value)
        {
            ((CheckDocRecord)record).DZ = (string)value;
        }

        internal static void AssignJsyq(object record, object value)
        {
            ((CheckDocRecord)record).JSYQ = (string)value;
        }

        internal static void AssignLxr(object record, object value)
        {
            ((CheckDocRecord)record).LXR = (string)value;
        }

        internal static void AssignProductName(object record, object value)
        {
            ((CheckDocRecord)record).ProductName = (string)value;
        }

        internal static void AssignProductType(object record, object value)
        {
            ((CheckDocRecord)record).ProductType = (string)value;
        }

        internal static void AssignScjg(object record, object value)
        {
            ((CheckDocRecord)record).SCJG = (string)value;
        }

        internal static void AssignWsbh1(object record, object value)
        {
            ((CheckDocRecord)record).WSBH1 = (string)value;
        }

        internal static void AssignWsbh2(object record, object value)
        {
            ((CheckDocRecord)record).WSBH2 = (string)value;
        }

        /// <summary>
        /// InitializeComponent creates these three fields with the rest of the controls.
        /// mmsPmilNhDY and QualityGradeButton are placed on the form, and OkpP9maia9I becomes
        /// checkGridView's second column.
        /// </summary>
        private DevExpress.XtraEditors.ComboBoxEdit mmsPmilNhDY;
        private DevExpress.XtraEditors.ButtonEdit QualityGradeButton;
        private DevExpress.XtraGrid.Columns.GridColumn OkpP9maia9I;

        /// <summary>
        /// Runs in three phases: it creates every control, connects the grids, views and handlers,
        /// then places and adds the controls. Each field is therefore assigned before any step
        /// reads it; moving a use above its new expression would throw NullReferenceException.
        /// Control i goes to (10 + (i % 4) * 200, 10 + (i / 4) * 30), four per row. For example, i
        /// = 5 lands at (210, 40), and the last of the 45, i = 44, at (10, 340).
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.mmsPmilNhDY = new ComboBoxEdit();
            this.DocDateEdit = new DateEdit();
            this.ApprovalCombo = new ComboBoxEdit();
            this.NoteEdit = new ComboBoxEdit();
            this.IsActiveCombo = new ComboBoxEdit();
            this.InspectorCombo = new ComboBoxEdit();
            this.SampleCombo = new ComboBoxEdit();
            this.DocTypeCombo = new ComboBoxEdit();
            this.DocCategoryCombo = new ComboBoxEdit();
            this.TypeCombo = new ComboBoxEdit();
            this.DocSiteCombo = new ComboBoxEdit();
            this.AttachmentButton = new ButtonEdit();
            this.CheckMethodCombo = new ComboBoxEdit();
            this.DocOwnerCombo = new ComboBoxEdit();
            this.StandardButton = new ButtonEdit();
            this.DocStatusCombo = new ComboBoxEdit();
            this.ObjectButton = new ButtonEdit();
            this.LocationButton = new ButtonEdit();
            this.QualityGradeButton = new ButtonEdit();
            this.ReferenceButton = new ButtonEdit();
            this.DepartmentButton = new ButtonEdit();
            this.SiteCombo = new ComboBoxEdit();
            this.BatchCombo = new ComboBoxEdit();
            this.ValidToDateEdit = new DateEdit();
            this.ResultCombo = new ComboBoxEdit();
            this.RemarkText = new TextEdit();
            this.ReferenceText = new TextEdit();
            this.UnitCombo = new ComboBoxEdit();
            this.RemarkCombo = new ComboBoxEdit();
            this.PriorityCombo = new ComboBoxEdit();
            this.TemplateCombo = new ComboBoxEdit();
            this.ClassCombo = new ComboBoxEdit();
            this.MethodCombo = new ComboBoxEdit();
            this.TagsCheckedCombo = new CheckedComboBoxEdit();
            this.QuantityText = new TextEdit();
            this.ValidFromDateEdit = new DateEdit();
            this.ScopeCheckedCombo = new CheckedComboBoxEdit();
            this.ObjectGrid = new GridControl();
            this.checkGridView = new GridView();
            this.ProductGrid = new GridControl();
            this.checkGridView2 = new GridView();
            this.checkDateColumn = new GridColumn();
            this.OkpP9maia9I = new GridColumn();
            this.priceColumn = new GridColumn();
            this.quantityColumn = new GridColumn();
            this.checkRemarkColumn = new GridColumn();
            this.flagColumn = new GridColumn();
            this.lockButton = new SimpleButton();
            this.addItemButton = new SimpleButton();
            this.searchButton = new SimpleButton();
            this.okButton = new SimpleButton();
            this.cancelButton = new SimpleButton();
            this.candidateList = new ListBoxControl();
            this.SuspendLayout();
            this.ObjectGrid.MainView = this.checkGridView;
            this.checkGridView.GridControl = this.ObjectGrid;
            this.checkGridView.Columns.AddRange(new GridColumn[] { this.checkDateColumn, this.OkpP9maia9I, this.priceColumn, this.quantityColumn, this.checkRemarkColumn, this.flagColumn });
            SetColumnViewReadOnly(this.checkGridView.OptionsBehavior, true);
            this.ProductGrid.MainView = this.checkGridView2;
            this.checkGridView2.GridControl = this.ProductGrid;
            SetColumnViewReadOnly(this.checkGridView2.OptionsBehavior, true);
            AddButtonEditClick(this.ObjectButton, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickDateButtonPressed));
            AddButtonEditClick(this.QualityGradeButton, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickZldjPressed));
            AddButtonEditClick(this.LocationButton, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickZlbzqPressed));
            AddButtonEditClick(this.AttachmentButton, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickReturnPressed));
            AddButtonEditClick(this.StandardButton, new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.OnPickYpwgPressed));
            this.lockButton.Click += new EventHandler(this.HandleSaveClick);
            this.okButton.Click += new EventHandler(this.SaveCheckDocButtonClick);
            this.cancelButton.Click += new EventHandler(this.RestoreFormLayout);
            this.addItemButton.Click += new EventHandler(this.SelectCheckObject);
            this.searchButton.Click += new EventHandler(this.OpenProductDialog);
            Control[] controls = new Control[] {
                this.okButton, this.cancelButton, this.lockButton, this.addItemButton, this.searchButton, this.candidateList, this.ObjectGrid, this.ProductGrid, this.mmsPmilNhDY, this.DocDateEdit,
                this.ApprovalCombo, this.NoteEdit, this.IsActiveCombo, this.InspectorCombo, this.SampleCombo, this.DocTypeCombo,
                this.DocCategoryCombo, this.TypeCombo, this.DocSiteCombo, this.AttachmentButton, this.CheckMethodCombo,
                this.DocOwnerCombo, this.StandardButton, this.DocStatusCombo, this.ObjectButton, this.LocationButton,
                this.QualityGradeButton, this.ReferenceButton, this.DepartmentButton, this.SiteCombo, this.BatchCombo,
                this.ValidToDateEdit, this.ResultCombo, this.RemarkText, this.ReferenceText, this.UnitCombo, this.RemarkCombo,
                this.PriorityCombo, this.TemplateCombo, this.ClassCombo, this.MethodCombo, this.TagsCheckedCombo,
                this.QuantityText, this.ValidFromDateEdit, this.ScopeCheckedCombo };
            for (int i = 0; i < controls.Length; i++)
            {
                controls[i].Location = new System.Drawing.Point(10 + (i % 4) * 200, 10 + (i / 4) * 30);
                ((Control.ControlCollection)GetChildControls(this)).Add(controls[i]);
            }
            SetAutoScaleDimensions(this, new System.Drawing.SizeF(7F, 14F));
            SetAutoScaleMode(this, AutoScaleMode.Font);
            SetFormClientSize(this, new System.Drawing.Size(820, 600));
            SetFormStartPosition(this, FormStartPosition.CenterScreen);
            AddFormLoadHandler(this, new EventHandler(this.AddOrEditCheckDocForm_Load));
            ResumeFormLayout(this, false);
        }
    }
}
