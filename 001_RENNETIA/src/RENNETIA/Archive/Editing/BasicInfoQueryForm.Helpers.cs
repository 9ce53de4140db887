/*
 * Static one-line helpers for BasicInfoQueryForm, each wrapping one cast and member access or one
 * library call, with most parameters and results typed as object so callers pass values untyped.
 * They read from the system's DwInfo, the current User, a CheckObject, a CheckRecord and a
 * CheckProduct. They write onto CheckRecord, ProductForYBCX, grid controls and editors. Matching
 * getter and setter pairs, such as GetDocumentDwid with SetRecordDwid or GetCheckProductName with
 * SetProductName, let a caller move one value at a time from a source object to a target. No state
 * is kept between calls. Where a parameter is cast, a wrong runtime type throws
 * InvalidCastException and a null target throws NullReferenceException at the member access.
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Windows.Forms;
using System.Data.Common;
using TelriRa;
using RENNETIA.Public;
using RENNETIA.CheckObjectManage;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors;
using RENNETIA.Common;

namespace RENNETIA.Archive.Editing
{
    public partial class BasicInfoQueryForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Each call goes straight to Startup2.Prepare with no arguments. Nothing here records
        /// whether it has already run, so a repeat call repeats the preparation.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void InitializeApplication()
        {
            global::Startup.Startup2.Prepare();
        }

        /// <summary>
        /// The cast to CheckedComboBoxEdit happens before Tools is reached, so passing any other
        /// editor type throws InvalidCastException and Tools.CreateZFRYChkBox never runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void CreateCheckBox(object edit)
        {
            Tools.CreateZFRYChkBox(((CheckedComboBoxEdit)edit));
        }

        /// <summary>
        /// The index is handed unchanged to StringTable.Resolve, and its result comes back as
        /// object for the caller to cast to whatever type it expects.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetFactoryItem(int index)
        {
            return global::Resources3.StringTable.Resolve(index);
        }

        /// <summary>
        /// The value is cast to string rather than converted. A boxed 5 throws
        /// InvalidCastException, while "5" or null reaches Tools.SetSelectItemValue as given.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetComboSelectedValue(object combo, object value)
        {
            Tools.SetSelectItemValue(((ComboBoxEdit)combo), ((string)value));
        }

        /// <summary>
        /// Returns true for both null and "", but false for "  ", because whitespace is not
        /// trimmed. A non-string argument throws before the test runs.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool IsStringEmpty(object value)
        {
            return string.IsNullOrEmpty(((string)value));
        }

        /// <summary>
        /// DateTime.Now gives local time, and two separate calls can differ. Stamping CreatedDate
        /// and ModifiedDate from one read keeps the two values equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Overwrites SASJ with the given string. Null is accepted and stored as null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordSasj(object record, object value)
        {
            ((CheckRecord)record).SASJ = ((string)value);
        }

        /// <summary>
        /// Reads the static SysPublicObj.DWInfo at the moment of the call. The GetDocument helpers
        /// below cast their argument to DwInfo, so this value must be of that type when passed to
        /// them.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetSystemDwInfo()
        {
            return SysPublicObj.DWInfo;
        }

        /// <summary>
        /// Reads XZQHJC from a DwInfo. SetRecordXzqhjc writes the same-named property on a
        /// CheckRecord, so the two together copy it from the system info onto a record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentXzqhjc(object info)
        {
            return ((DwInfo)info).XZQHJC;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordXzqhjc(object record, object value)
        {
            ((CheckRecord)record).XZQHJC = ((string)value);
        }

        /// <summary>
        /// Same pattern as GetDocumentXzqhjc for CFJGJC: it reads from DwInfo, and SetRecordCfjgjc
        /// writes the matching record property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentCfjgjc(object info)
        {
            return ((DwInfo)info).CFJGJC;
        }

        /// <summary>
        /// Any earlier CFJGJC value on the record is replaced. GetRecordCfjgjc reads the same
        /// property back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordCfjgjc(object record, object value)
        {
            ((CheckRecord)record).CFJGJC = ((string)value);
        }

        /// <summary>
        /// NF is stored as a string. GetRecordNf returns it unchanged as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordNf(object record, object value)
        {
            ((CheckRecord)record).NF = ((string)value);
        }

        /// <summary>
        /// DSRID is returned as object, so a caller comparing it must cast it back to string.
        /// Otherwise == on object compares references, not text.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordDsrid(object record)
        {
            return ((CheckRecord)record).DSRID;
        }

        /// <summary>
        /// Assigning DataSource swaps the whole binding. If the same list is only edited in place,
        /// RefreshGridDataSource is the call that makes the grid redraw.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((DevExpress.XtraGrid.GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Reads the record's ID. SetRecordId writes the same property.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordId(object record)
        {
            return ((CheckRecord)record).ID;
        }

        /// <summary>
        /// The argument must implement ICollection&lt;ProductForYBCX&gt;. A
        /// List&lt;ProductForYBCX&gt; or a ProductForYBCX[] works, and a list of three products
        /// returns 3. A non-generic ArrayList throws InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetProductCount(object products)
        {
            return ((System.Collections.Generic.ICollection<ProductForYBCX>)products).Count;
        }

        /// <summary>
        /// Reads ProductType from a ProductForYBCX. GetCheckProductType reads the like-named
        /// property from a CheckProduct instead.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProductType(object product)
        {
            return ((ProductForYBCX)product).ProductType;
        }

        /// <summary>
        /// The text is cast to string. Null is passed through to Control.Text as given, and a boxed
        /// number throws instead of being formatted.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = ((string)text);
        }

        /// <summary>
        /// Returns a constant. The NoInlining attribute makes the JIT emit a real call here rather
        /// than fold the value into the caller.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysTrue()
        {
            return true;
        }

        /// <summary>
        /// Constant counterpart of AlwaysTrue, kept as a separate call for the same reason.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AlwaysFalse()
        {
            return false;
        }

        /// <summary>
        /// Returns the control's live ControlBindingsCollection rather than a snapshot. Bindings
        /// added through AddControlBinding take effect on that control at once.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlDataBindings(object control)
        {
            return ((System.Windows.Forms.Control)control).DataBindings;
        }

        /// <summary>
        /// The collection rejects a second binding to a property that is already bound, throwing
        /// ArgumentException. Changing a binding therefore needs the old one removed first.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddControlBinding(object bindings, object binding)
        {
            ((System.Windows.Forms.ControlBindingsCollection)bindings).Add(((System.Windows.Forms.Binding)binding));
        }

        /// <summary>
        /// Reads the control's current Text. Callers that need it as a string must cast the
        /// returned object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        /// <summary>
        /// ShowDialog is modal and blocks until the form closes. The returned DialogResult tells
        /// the caller whether to read values from the form, for example through GetCheckObjectDsr.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowDialogForm(object form)
        {
            return ((System.Windows.Forms.Form)form).ShowDialog();
        }

        /// <summary>
        /// Reads CheckObjectForm.CurrentCheckObject after the dialog has closed. GetCheckObjectId
        /// and GetCheckObjectQymdmc cast their argument to TelriRa.CheckObject, so the value handed
        /// to them must be of that type.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckObjectDsr(object form)
        {
            return ((CheckObjectForm)form).CurrentCheckObject;
        }

        /// <summary>
        /// Re-reads the list already bound to the grid without replacing it. This is the step that
        /// shows in-place edits made to the bound records.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void RefreshGridDataSource(object grid)
        {
            ((DevExpress.XtraGrid.GridControl)grid).RefreshDataSource();
        }

        /// <summary>
        /// Overwrites DSRID on the record. GetRecordDsrid returns the value stored here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordDsrid(object record, object value)
        {
            ((CheckRecord)record).DSRID = ((string)value);
        }

        /// <summary>
        /// Returns XZQHJC from a record, as opposed to GetDocumentXzqhjc, which reads it from a
        /// DwInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordXzqhjc(object record)
        {
            return ((CheckRecord)record).XZQHJC;
        }

        /// <summary>
        /// Record-side reader for CFJGJC; GetDocumentCfjgjc is the DwInfo-side reader.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordCfjgjc(object record)
        {
            return ((CheckRecord)record).CFJGJC;
        }

        /// <summary>
        /// Returns NF as object, which is the value SetRecordNf stored.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordNf(object record)
        {
            return ((CheckRecord)record).NF;
        }

        /// <summary>
        /// XH comes back as int rather than object, so the caller gets the number without unboxing.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRecordXh(object record)
        {
            return ((CheckRecord)record).XH;
        }

        /// <summary>
        /// The message is cast to string before PublicObj.ShowMsg receives it, so a boxed
        /// non-string value throws InvalidCastException here instead of being shown.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg(((string)message));
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException when the key is already present and
        /// ArgumentNullException for a null key; a null value is allowed. Adding key "a" twice
        /// therefore fails on the second call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void AddHashtableEntry(object table, object key, object value)
        {
            ((System.Collections.Hashtable)table).Add(key, value);
        }

        /// <summary>
        /// Reads LASJ from the record and returns it as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordLasj(object record)
        {
            return ((CheckRecord)record).LASJ;
        }

        /// <summary>
        /// Takes a DateTime directly, so no cast or unboxing happens on the value, only on the
        /// record.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordCreatedDate(object record, DateTime value)
        {
            ((CheckRecord)record).CreatedDate = value;
        }

        /// <summary>
        /// DateEdit.DateTime is a non-nullable DateTime, unlike the editor's EditValue, so callers
        /// get a plain date value from this call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static DateTime GetDateEditValue(object edit)
        {
            return ((DevExpress.XtraEditors.DateEdit)edit).DateTime;
        }

        /// <summary>
        /// Returns a new random Guid as a struct. SetRecordId and SetProductId cast their value to
        /// string, so the Guid must be converted with ToString first; a boxed Guid throws
        /// InvalidCastException.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static Guid NewGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// string.Replace swaps every ordinal match, so ReplaceText("a-b-c", "-", "") gives "abc".
        /// A null oldValue throws ArgumentNullException, an empty oldValue throws
        /// ArgumentException, and a null newValue removes the matches.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace(((string)oldValue), ((string)newValue));
        }

        /// <summary>
        /// Overwrites the record's ID. GetRecordId returns it.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordId(object record, object value)
        {
            ((CheckRecord)record).ID = ((string)value);
        }

        /// <summary>
        /// Reads the static SysPublicObj.CurrentUser at call time. GetUserCode and GetUserName cast
        /// their argument to TelriRa.User.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        /// <summary>
        /// Returns User.Code as object. The CreatedBy and ModifiedBy setters cast their value to
        /// string, so whatever is passed to them must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserCode(object user)
        {
            return ((TelriRa.User)user).Code;
        }

        /// <summary>
        /// Sets CreatedBy on the record. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordCreatedBy(object record, object value)
        {
            ((CheckRecord)record).CreatedBy = ((string)value);
        }

        /// <summary>
        /// Returns User.UserName as object. The CreatedByName and ModifiedByName setters take it
        /// back as string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetUserName(object user)
        {
            return ((TelriRa.User)user).UserName;
        }

        /// <summary>
        /// Sets CreatedByName, which is kept separately from the CreatedBy value set above.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordCreatedByName(object record, object value)
        {
            ((CheckRecord)record).CreatedByName = ((string)value);
        }

        /// <summary>
        /// Sets ModifiedBy on the record. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordModifiedBy(object record, object value)
        {
            ((CheckRecord)record).ModifiedBy = ((string)value);
        }

        /// <summary>
        /// Sets ModifiedByName. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordModifiedByName(object record, object value)
        {
            ((CheckRecord)record).ModifiedByName = ((string)value);
        }

        /// <summary>
        /// Like SetRecordCreatedDate, takes the DateTime unboxed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordModifiedDate(object record, DateTime value)
        {
            ((CheckRecord)record).ModifiedDate = value;
        }

        /// <summary>
        /// Version is written as an int with no cast on the value. GetRecordVersion reads the same
        /// property back.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordVersion(object record, int value)
        {
            ((CheckRecord)record).Version = value;
        }

        /// <summary>
        /// Returns Version as int, the same type the Version setters and GetTimestamp use.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetRecordVersion(object record)
        {
            return ((CheckRecord)record).Version;
        }

        /// <summary>
        /// Reads DWID from a DwInfo. SetRecordDwid and SetProductDwid write the like-named property
        /// on a record and on a product.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetDocumentDwid(object info)
        {
            return ((DwInfo)info).DWID;
        }

        /// <summary>
        /// Sets the record's DWID. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordDwid(object record, object value)
        {
            ((CheckRecord)record).DWID = ((string)value);
        }

        /// <summary>
        /// ZFRY is returned as object. SplitString needs it as a string, so a non-string value
        /// throws there when it is cast.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordZfry(object record)
        {
            return ((CheckRecord)record).ZFRY;
        }

        /// <summary>
        /// The separators must be a char[]. "A,,B" split on ',' gives three entries, "A", "" and
        /// "B", because empty entries are kept. A null or empty separator array splits on
        /// whitespace.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object SplitString(object text, object separators)
        {
            return ((string)text).Split(((char[])separators));
        }

        /// <summary>
        /// Stores one person's value in ZFRY1. ZFRY2 has its own setter below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordZfry1(object record, object value)
        {
            ((CheckRecord)record).ZFRY1 = ((string)value);
        }

        /// <summary>
        /// The name is cast to string and passed unchanged to Tools.GetUserZjhByName, whose result
        /// is returned as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetZfzjh(object userName)
        {
            return Tools.GetUserZjhByName(((string)userName));
        }

        /// <summary>
        /// Sets ZFRYZH1, alongside ZFRY1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordZfryzh1(object record, object value)
        {
            ((CheckRecord)record).ZFRYZH1 = ((string)value);
        }

        /// <summary>
        /// Second person's slot, set independently of ZFRY1.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordZfry2(object record, object value)
        {
            ((CheckRecord)record).ZFRY2 = ((string)value);
        }

        /// <summary>
        /// Sets ZFRYZH2, alongside ZFRY2.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordZfryzh2(object record, object value)
        {
            ((CheckRecord)record).ZFRYZH2 = ((string)value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckObjectId(object checkObject)
        {
            // The argument must be a TelriRa.CheckObject. SetRecordDsrid stores this ID on the
            // record as a string.
            return ((TelriRa.CheckObject)checkObject).ID;
        }

        /// <summary>
        /// Returns the immediate container, or null for a control that has no parent.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlParent(object control)
        {
            return ((System.Windows.Forms.Control)control).Parent;
        }

        /// <summary>
        /// Returns the same Parent property as GetControlParent, one level up only.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetControlParentOwner(object control)
        {
            return ((System.Windows.Forms.Control)control).Parent;
        }

        /// <summary>
        /// Reads the product's ID and returns it as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetProductId(object product)
        {
            return ((ProductForYBCX)product).ID;
        }

        /// <summary>
        /// Overwrites the product's ID. A Guid from NewGuid has to be passed as a string.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductId(object product, object value)
        {
            ((ProductForYBCX)product).ID = ((string)value);
        }

        /// <summary>
        /// Sets DocID, which is separate from the product's own ID.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductDocId(object product, object value)
        {
            ((ProductForYBCX)product).DocID = ((string)value);
        }

        /// <summary>
        /// Sets CreatedBy on a ProductForYBCX. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductCreatedBy(object product, object value)
        {
            ((ProductForYBCX)product).CreatedBy = ((string)value);
        }

        /// <summary>
        /// Sets CreatedByName on the product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductCreatedByName(object product, object value)
        {
            ((ProductForYBCX)product).CreatedByName = ((string)value);
        }

        /// <summary>
        /// Takes the DateTime unboxed, as the record date setters do.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductCreatedDate(object product, DateTime value)
        {
            ((ProductForYBCX)product).CreatedDate = value;
        }

        /// <summary>
        /// Sets ModifiedBy on the product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductModifiedBy(object product, object value)
        {
            ((ProductForYBCX)product).ModifiedBy = ((string)value);
        }

        /// <summary>
        /// Sets ModifiedByName on the product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductModifiedByName(object product, object value)
        {
            ((ProductForYBCX)product).ModifiedByName = ((string)value);
        }

        /// <summary>
        /// Sets ModifiedDate on the product, taking the DateTime unboxed.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductModifiedDate(object product, DateTime value)
        {
            ((ProductForYBCX)product).ModifiedDate = value;
        }

        /// <summary>
        /// Returns the int from Tools.GetTimestamp unchanged. int is the type SetProductVersion and
        /// SetRecordVersion take.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static int GetTimestamp()
        {
            return Tools.GetTimestamp();
        }

        /// <summary>
        /// Stores the int directly on the product, with no cast on the value.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductVersion(object product, int value)
        {
            ((ProductForYBCX)product).Version = value;
        }

        /// <summary>
        /// Sets the product's DWID. GetDocumentDwid supplies the like-named value from DwInfo.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductDwid(object product, object value)
        {
            ((ProductForYBCX)product).DWID = ((string)value);
        }

        /// <summary>
        /// Uses the non-generic IEnumerator. It returns false once the last item has been passed,
        /// and the standard collections throw InvalidOperationException if they change during
        /// enumeration.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool MoveNextEnumerator(object enumerator)
        {
            return ((System.Collections.IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Dispose is called once per call, with no null check. A null argument throws
        /// NullReferenceException at the call.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void DisposeObject(object disposable)
        {
            ((System.IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Casting to System.Exception accepts any exception subtype, so a caught exception of any
        /// kind can be passed straight through.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void ShowError(object exception)
        {
            PublicObj.ShowError(((System.Exception)exception));
        }

        /// <summary>
        /// Sets WFXWCode, kept separately from the WFXW value set below.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordWfxwCode(object record, object value)
        {
            ((CheckRecord)record).WFXWCode = ((string)value);
        }

        /// <summary>
        /// Sets WFXW on the record. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetRecordWfxw(object record, object value)
        {
            ((CheckRecord)record).WFXW = ((string)value);
        }

        /// <summary>
        /// Reads AY from the record and returns it as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetRecordAy(object record)
        {
            return ((CheckRecord)record).AY;
        }

        /// <summary>
        /// Reads QYMDMC from a TelriRa.CheckObject and returns it as object.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckObjectQymdmc(object checkObject)
        {
            return ((TelriRa.CheckObject)checkObject).QYMDMC;
        }

        /// <summary>
        /// String + treats null as empty, so "ab" with null gives "ab", and two nulls give ""
        /// rather than null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object ConcatStrings(object first, object second)
        {
            return ((string)first) + ((string)second);
        }

        /// <summary>
        /// The casts make == compare string contents case-sensitively instead of object references.
        /// "A" and "a" are unequal, and two nulls count as equal.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static bool AreStringsEqual(object first, object second)
        {
            return ((string)first) == ((string)second);
        }

        /// <summary>
        /// Sets the column header text. The caption must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnCaption(object column, object caption)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Caption = ((string)caption);
        }

        /// <summary>
        /// Setting Visible to false removes the column from the grid view; the column itself stays
        /// in the view's column collection.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetColumnVisible(object column, bool visible)
        {
            ((DevExpress.XtraGrid.Columns.GridColumn)column).Visible = visible;
        }

        /// <summary>
        /// Blocks until the user answers, and returns the button pressed as a DialogResult for the
        /// caller to compare, for example with DialogResult.Yes.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static System.Windows.Forms.DialogResult ShowMessageBox(object text, object caption, System.Windows.Forms.MessageBoxButtons buttons, System.Windows.Forms.MessageBoxIcon icon)
        {
            return XtraMessageBox.Show(((string)text), ((string)caption), buttons, icon);
        }

        /// <summary>
        /// CheckProduct is the source type for the product getters here. Each one pairs with a
        /// ProductForYBCX setter of the same property name.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductType(object product)
        {
            return ((CheckProduct)product).ProductType;
        }

        /// <summary>
        /// ProductForYBCX side of the ProductType pair. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductType(object product, object value)
        {
            ((ProductForYBCX)product).ProductType = ((string)value);
        }

        /// <summary>
        /// Reads ProductName from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductName(object product)
        {
            return ((CheckProduct)product).ProductName;
        }

        /// <summary>
        /// Writes ProductName on the ProductForYBCX target. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductName(object product, object value)
        {
            ((ProductForYBCX)product).ProductName = ((string)value);
        }

        /// <summary>
        /// Reads SCDW from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductScdw(object product)
        {
            return ((CheckProduct)product).SCDW;
        }

        /// <summary>
        /// Writes SCDW on the target product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductScdw(object product, object value)
        {
            ((ProductForYBCX)product).SCDW = ((string)value);
        }

        /// <summary>
        /// Reads SB from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductSb(object product)
        {
            return ((CheckProduct)product).SB;
        }

        /// <summary>
        /// Writes SB on the target product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductSb(object product, object value)
        {
            ((ProductForYBCX)product).SB = ((string)value);
        }

        /// <summary>
        /// Reads CFZB from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductCfzb(object product)
        {
            return ((CheckProduct)product).CFZB;
        }

        /// <summary>
        /// Writes CFZB on the target product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductCfzb(object product, object value)
        {
            ((ProductForYBCX)product).CFZB = ((string)value);
        }

        /// <summary>
        /// Reads ZXBZ from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductZxbz(object product)
        {
            return ((CheckProduct)product).ZXBZ;
        }

        /// <summary>
        /// Writes ZXBZ on the target product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductZxbz(object product, object value)
        {
            ((ProductForYBCX)product).ZXBZ = ((string)value);
        }

        /// <summary>
        /// Reads ZH from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductZh(object product)
        {
            return ((CheckProduct)product).ZH;
        }

        /// <summary>
        /// Writes ZH on the target product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductZh(object product, object value)
        {
            ((ProductForYBCX)product).ZH = ((string)value);
        }

        /// <summary>
        /// Reads GGXH from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductGgxh(object product)
        {
            return ((CheckProduct)product).GGXH;
        }

        /// <summary>
        /// Writes GGXH on the target product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductGgxh(object product, object value)
        {
            ((ProductForYBCX)product).GGXH = ((string)value);
        }

        /// <summary>
        /// Reads TXDZ from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductTxdz(object product)
        {
            return ((CheckProduct)product).TXDZ;
        }

        /// <summary>
        /// Writes TXDZ on the target product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductTxdz(object product, object value)
        {
            ((ProductForYBCX)product).TXDZ = ((string)value);
        }

        /// <summary>
        /// Reads YB from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductYb(object product)
        {
            return ((CheckProduct)product).YB;
        }

        /// <summary>
        /// Writes YB on the target product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductYb(object product, object value)
        {
            ((ProductForYBCX)product).YB = ((string)value);
        }

        /// <summary>
        /// Reads LXR from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductLxr(object product)
        {
            return ((CheckProduct)product).LXR;
        }

        /// <summary>
        /// Writes LXR on the target product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductLxr(object product, object value)
        {
            ((ProductForYBCX)product).LXR = ((string)value);
        }

        /// <summary>
        /// Reads DH from the CheckProduct source.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductDh(object product)
        {
            return ((CheckProduct)product).DH;
        }

        /// <summary>
        /// Writes DH on the target product. The value must be a string or null.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductDh(object product, object value)
        {
            ((ProductForYBCX)product).DH = ((string)value);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductCz(object product)
        {
            // A field added to either type must get its own getter and setter pair.
            return ((CheckProduct)product).CZ;
        }

        /// <summary>
        /// Writes CZ on the target product. The value is cast to string, so a non-string CZ value
        /// from the getter throws here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductCz(object product, object value)
        {
            ((ProductForYBCX)product).CZ = ((string)value);
        }

        /// <summary>
        /// Reads BZ, the last of the CheckProduct getters here.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static object GetCheckProductBz(object product)
        {
            return ((CheckProduct)product).BZ;
        }

        /// <summary>
        /// Writes BZ on the target product, completing the last getter and setter pair.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal static void SetProductBz(object product, object value)
        {
            ((ProductForYBCX)product).BZ = ((string)value);
        }
    }
}
