/*
 * Wraps single operations on the record edit form's types in static methods whose parameters and
 * results are typed as object or a primitive. Most methods cast their argument to one concrete
 * type, such as CheckRecord, ProductForYBCX, CheckProduct, DwInfo or a WinForms or DevExpress
 * control. They then read a property, write one, or make one call, so a caller can pass a getter's
 * result straight into a setter. The methods keep no state of their own; they only touch the
 * wrapped objects and static members such as SysPublicObj. A wrong argument type throws
 * InvalidCastException at the cast, and a null record, product or control passes the cast but
 * throws NullReferenceException on the member access.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using System.Data.SqlClient;

using System.Management;
using DevExpress.XtraEditors;
using RENNETIA.Public;
using RENNETIA.Common;
using TelriRa;
using Aspose.Cells;
using System.Data.OleDb;
using RENNETIA.LXGL;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using RENNETIA.ZFJLClouds;
using DevExpress.XtraBars;
using RENNETIA.LHYBJSClouds;
using RENNETIA.CheckObjectManage;
using RENNETIA.CheckProductManage;
using System.ServiceModel;

namespace RENNETIA.Archive.Editing
{
    public partial class RecordEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Forwards to Startup2.Prepare with no arguments and no result, and takes nothing from the
        /// form.
        /// </summary>
        internal static void InitializeModule()
        {
            global::Startup.Startup2.Prepare();
        }

        /// <summary>
        /// The cast requires a DevExpress CheckedComboBoxEdit, which Tools.CreateZFRYChkBox then
        /// works on in place.
        /// </summary>
        internal static void BuildCheckedComboBox(object comboBox)
        {
            Tools.CreateZFRYChkBox((CheckedComboBoxEdit)comboBox);
        }

        /// <summary>
        /// Looks the integer key up through StringTable.Resolve and returns the result untyped, so
        /// the caller casts it to the type it expects.
        /// </summary>
        internal static object GetFactoryObject(int key)
        {
            return global::Resources3.StringTable.Resolve(key);
        }

        /// <summary>
        /// The value must be a string or null; any other type, such as a boxed int, throws at the
        /// cast before Tools.SetSelectItemValue runs.
        /// </summary>
        internal static void SetComboSelectedValue(object comboBox, object value)
        {
            Tools.SetSelectItemValue((ComboBoxEdit)comboBox, (string)value);
        }

        /// <summary>
        /// Returns true for both null and "", while whitespace such as " " counts as text and
        /// yields false.
        /// </summary>
        internal static bool IsEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// Gives local wall-clock time (DateTimeKind.Local), not UTC, so stamps made with it depend
        /// on the machine's time zone.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// The CheckRecord setters in this file cast value to string, so null clears the property
        /// and a non-string value throws before the assignment.
        /// </summary>
        internal static void SetBasicInfoSasj(object record, object value)
        {
            ((CheckRecord)record).SASJ = (string)value;
        }

        internal static object GetDwInfo()
        {
            return SysPublicObj.DWInfo;
        }

        /// <summary>
        /// Pairs with SetBasicInfoRegion, which writes the same-named CheckRecord property, so a
        /// unit's value is copied onto a record by one chained call.
        /// </summary>
        internal static object GetUnitRegion(object unit)
        {
            return ((DwInfo)unit).XZQHJC;
        }

        internal static void SetBasicInfoRegion(object record, object value)
        {
            ((CheckRecord)record).XZQHJC = (string)value;
        }

        internal static object GetUnitCategory(object unit)
        {
            return ((DwInfo)unit).CFJGJC;
        }

        internal static void SetBasicInfoCategory(object record, object value)
        {
            ((CheckRecord)record).CFJGJC = (string)value;
        }

        internal static void SetBasicInfoNf(object record, object value)
        {
            ((CheckRecord)record).NF = (string)value;
        }

        internal static object GetBasicInfoDsrId(object record)
        {
            return ((CheckRecord)record).DSRID;
        }

        internal static void BindGridData(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        internal static object GetBasicInfoId(object record)
        {
            return ((CheckRecord)record).ID;
        }

        /// <summary>
        /// Only a collection implementing ICollection&lt;ProductForYBCX&gt; passes the cast, for
        /// example a List&lt;ProductForYBCX&gt; or a ProductForYBCX[]; a non-generic list throws.
        /// </summary>
        internal static int GetProductCount(object products)
        {
            return ((System.Collections.Generic.ICollection<ProductForYBCX>)products).Count;
        }

        internal static object GetProductType(object product)
        {
            return ((ProductForYBCX)product).ProductType;
        }

        internal static void SetControlText(object control, object text)
        {
            ((System.Windows.Forms.Control)control).Text = (string)text;
        }

        /// <summary>
        /// Returns the constant true, as AlwaysFalse below returns the constant false; neither
        /// reads any input or state.
        /// </summary>
        internal static bool AlwaysTrue()
        {
            return true;
        }

        internal static bool AlwaysFalse()
        {
            return false;
        }

        internal static object GetDataBindings(object control)
        {
            return ((System.Windows.Forms.Control)control).DataBindings;
        }

        /// <summary>
        /// The bindings object must be a ControlBindingsCollection, such as the one GetDataBindings
        /// returns. Adding a second binding for a property that already has one throws
        /// ArgumentException.
        /// </summary>
        internal static void AddDataBinding(object bindings, object binding)
        {
            ((ControlBindingsCollection)bindings).Add((System.Windows.Forms.Binding)binding);
        }

        internal static object GetControlText(object control)
        {
            return ((System.Windows.Forms.Control)control).Text;
        }

        /// <summary>
        /// ShowDialog blocks until the form closes and returns how it closed, e.g. DialogResult.OK.
        /// A form shown this way is not disposed on closing, so the caller still owns it and can
        /// read its state afterwards.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Accepts only a CheckObjectForm. If CurrentCheckObject holds a CheckObject,
        /// GetCheckObjectId and GetCheckObjectName can read it.
        /// </summary>
        internal static object GetCheckObjectDsr(object form)
        {
            return ((CheckObjectForm)form).CurrentCheckObject;
        }

        /// <summary>
        /// Makes the grid re-read the data source it already has. Edits to that same object only
        /// show once this runs, when the source raises no change notifications, as a plain
        /// List&lt;T&gt; does not.
        /// </summary>
        internal static void RefreshGridData(object grid)
        {
            ((GridControl)grid).RefreshDataSource();
        }

        internal static void SetBasicInfoDsrId(object record, object value)
        {
            ((CheckRecord)record).DSRID = (string)value;
        }

        internal static object GetRegion(object record)
        {
            return ((CheckRecord)record).XZQHJC;
        }

        internal static object GetCategory(object record)
        {
            return ((CheckRecord)record).CFJGJC;
        }

        internal static object GetNf(object record)
        {
            return ((CheckRecord)record).NF;
        }

        internal static int GetXh(object record)
        {
            return ((CheckRecord)record).XH;
        }

        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException for a key already present and
        /// ArgumentNullException for a null key, so adding "a" twice fails rather than overwriting.
        /// </summary>
        internal static void AddToTable(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        internal static object GetLasj(object record)
        {
            return ((CheckRecord)record).LASJ;
        }

        /// <summary>
        /// This and the Created, Modified and Version setters below each write one audit property
        /// of a CheckRecord. None of them derives its value, so the caller supplies time, user code
        /// and name, e.g. from GetCurrentTime, GetUserCode and GetUserName.
        /// </summary>
        internal static void SetCreatedDate(object record, DateTime value)
        {
            ((CheckRecord)record).CreatedDate = value;
        }

        internal static DateTime GetDateEditValue(object dateEdit)
        {
            return ((DateEdit)dateEdit).DateTime;
        }

        /// <summary>
        /// Returns a new random value on each call. SetBasicInfoId and SetProductId cast their
        /// value to string, so the Guid must be converted to text before it is passed to them.
        /// </summary>
        internal static Guid CreateNewGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// string.Replace is ordinal and replaces every occurrence: "a-b-c" with "-" and "" gives
        /// "abc". A null newValue also removes the matches; a null oldValue throws
        /// ArgumentNullException and an empty one throws ArgumentException.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetBasicInfoId(object record, object value)
        {
            ((CheckRecord)record).ID = (string)value;
        }

        /// <summary>
        /// Returns SysPublicObj.CurrentUser untyped. GetUserCode and GetUserName cast it to
        /// TelriRa.User, so what is stored there must be that type for them to work.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserCode(object user)
        {
            return ((TelriRa.User)user).Code;
        }

        internal static void SetCreatedBy(object record, object value)
        {
            ((CheckRecord)record).CreatedBy = (string)value;
        }

        internal static object GetUserName(object user)
        {
            return ((TelriRa.User)user).UserName;
        }

        internal static void SetCreatedByName(object record, object value)
        {
            ((CheckRecord)record).CreatedByName = (string)value;
        }

        internal static void SetModifiedBy(object record, object value)
        {
            ((CheckRecord)record).ModifiedBy = (string)value;
        }

        internal static void SetModifiedByName(object record, object value)
        {
            ((CheckRecord)record).ModifiedByName = (string)value;
        }

        internal static void SetModifiedDate(object record, DateTime value)
        {
            ((CheckRecord)record).ModifiedDate = value;
        }

        /// <summary>
        /// Version is an int, so SetVersion and GetVersion work with it directly; any change, such
        /// as an increment, is left to the caller.
        /// </summary>
        internal static void SetVersion(object record, int value)
        {
            ((CheckRecord)record).Version = value;
        }

        internal static int GetVersion(object record)
        {
            return ((CheckRecord)record).Version;
        }

        /// <summary>
        /// Reads DWID, which SetBasicInfoUnitId and SetProductUnitId write onto a CheckRecord or
        /// ProductForYBCX under the same property name.
        /// </summary>
        internal static object GetUnitId(object unit)
        {
            return ((DwInfo)unit).DWID;
        }

        internal static void SetBasicInfoUnitId(object record, object value)
        {
            ((CheckRecord)record).DWID = (string)value;
        }

        internal static object GetZfry(object record)
        {
            return ((CheckRecord)record).ZFRY;
        }

        /// <summary>
        /// Splits on every listed character and keeps empty entries: "a,,b" with {','} gives "a",
        /// "" and "b". A null or empty separator array splits on whitespace instead, and the
        /// string[] result comes back as object.
        /// </summary>
        internal static object SplitText(object text, object separators)
        {
            return ((string)text).Split((char[])separators);
        }

        internal static void SetZfry1(object record, object value)
        {
            ((CheckRecord)record).ZFRY1 = (string)value;
        }

        /// <summary>
        /// Passes the name to Tools.GetUserZjhByName and returns its result unchanged; the name
        /// must be a string or null.
        /// </summary>
        internal static object GetZfzjh(object userName)
        {
            return Tools.GetUserZjhByName((string)userName);
        }

        internal static void SetZfryZh1(object record, object value)
        {
            ((CheckRecord)record).ZFRYZH1 = (string)value;
        }

        internal static void SetZfry2(object record, object value)
        {
            ((CheckRecord)record).ZFRY2 = (string)value;
        }

        internal static void SetZfryZh2(object record, object value)
        {
            ((CheckRecord)record).ZFRYZH2 = (string)value;
        }

        internal static object GetCheckObjectId(object checkObject)
        {
            return ((CheckObject)checkObject).ID;
        }

        /// <summary>
        /// Returns the control's Parent, which is null for a control not placed in a container;
        /// GetOwnerControl below reads the same property.
        /// </summary>
        internal static object GetParentControl(object control)
        {
            return ((System.Windows.Forms.Control)control).Parent;
        }

        internal static object GetOwnerControl(object control)
        {
            return ((System.Windows.Forms.Control)control).Parent;
        }

        internal static object GetProductId(object product)
        {
            return ((ProductForYBCX)product).ID;
        }

        internal static void SetProductId(object product, object value)
        {
            ((ProductForYBCX)product).ID = (string)value;
        }

        internal static void SetProductDocId(object product, object value)
        {
            ((ProductForYBCX)product).DocID = (string)value;
        }

        internal static void SetProductCreatedBy(object product, object value)
        {
            ((ProductForYBCX)product).CreatedBy = (string)value;
        }

        internal static void SetProductCreatedByName(object product, object value)
        {
            ((ProductForYBCX)product).CreatedByName = (string)value;
        }

        internal static void SetProductCreatedDate(object product, DateTime value)
        {
            ((ProductForYBCX)product).CreatedDate = value;
        }

        internal static void SetProductModifiedBy(object product, object value)
        {
            ((ProductForYBCX)product).ModifiedBy = (string)value;
        }

        internal static void SetProductModifiedByName(object product, object value)
        {
            ((ProductForYBCX)product).ModifiedByName = (string)value;
        }

        internal static void SetProductModifiedDate(object product, DateTime value)
        {
            ((ProductForYBCX)product).ModifiedDate = value;
        }

        /// <summary>
        /// Returns the int that Tools.GetTimestamp produces, with no conversion added here.
        /// </summary>
        internal static int GetTimestampValue()
        {
            return Tools.GetTimestamp();
        }

        internal static void SetProductVersion(object product, int value)
        {
            ((ProductForYBCX)product).Version = value;
        }

        internal static void SetProductUnitId(object product, object value)
        {
            ((ProductForYBCX)product).DWID = (string)value;
        }

        /// <summary>
        /// MoveNext must be called before Current is first read. It returns false once the
        /// enumerator has passed the last item, which is the loop's stop condition.
        /// </summary>
        internal static bool MoveToNext(object enumerator)
        {
            return ((IEnumerator)enumerator).MoveNext();
        }

        /// <summary>
        /// Accepts any object implementing IDisposable; an object that does not implement it throws
        /// InvalidCastException instead of being skipped.
        /// </summary>
        internal static void DisposeObject(object disposable)
        {
            ((IDisposable)disposable).Dispose();
        }

        /// <summary>
        /// Only an Exception or a subclass passes the cast, whereas ShowMessage above takes a
        /// string.
        /// </summary>
        internal static void ShowErrorMessage(object exception)
        {
            PublicObj.ShowError((Exception)exception);
        }

        internal static void SetWfxwCode(object record, object value)
        {
            ((CheckRecord)record).WFXWCode = (string)value;
        }

        internal static void SetWfxw(object record, object value)
        {
            ((CheckRecord)record).WFXW = (string)value;
        }

        internal static object GetAy(object record)
        {
            return ((CheckRecord)record).AY;
        }

        internal static object GetCheckObjectName(object checkObject)
        {
            return ((CheckObject)checkObject).QYMDMC;
        }

        /// <summary>
        /// string.Concat treats null as empty: ("ab", null) gives "ab" and (null, null) gives "",
        /// so the result is never null.
        /// </summary>
        internal static object ConcatText(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        /// <summary>
        /// Compares by value, ordinally and case-sensitively: "A" and "a" differ, two nulls are
        /// equal, and null against "" is false.
        /// </summary>
        internal static bool AreTextEqual(object first, object second)
        {
            return (string)first == (string)second;
        }

        internal static void SetColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        /// <summary>
        /// Setting false hides the column but keeps it in the grid's column collection, so setting
        /// true again shows it.
        /// </summary>
        internal static void SetColumnVisible(object column, bool visible)
        {
            ((GridColumn)column).Visible = visible;
        }

        /// <summary>
        /// XtraMessageBox.Show blocks until the user picks a button and returns that button's
        /// DialogResult, e.g. DialogResult.Yes under MessageBoxButtons.YesNo.
        /// </summary>
        internal static DialogResult ShowConfirmBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Each GetCheckProduct getter reads a CheckProduct property, and the matching SetProduct
        /// setter writes the same-named property on a ProductForYBCX. One field is copied as
        /// SetProductScdw(product, GetCheckProductScdw(checkProduct)), and the setter's string cast
        /// throws if the read value is not a string.
        /// </summary>
        internal static object GetCheckProductType(object checkProduct)
        {
            return ((CheckProduct)checkProduct).ProductType;
        }

        internal static void SetProductType(object product, object value)
        {
            ((ProductForYBCX)product).ProductType = (string)value;
        }

        internal static object GetCheckProductName(object checkProduct)
        {
            return ((CheckProduct)checkProduct).ProductName;
        }

        internal static void SetProductName(object product, object value)
        {
            ((ProductForYBCX)product).ProductName = (string)value;
        }

        internal static object GetCheckProductScdw(object checkProduct)
        {
            return ((CheckProduct)checkProduct).SCDW;
        }

        internal static void SetProductScdw(object product, object value)
        {
            ((ProductForYBCX)product).SCDW = (string)value;
        }

        internal static object GetCheckProductSb(object checkProduct)
        {
            return ((CheckProduct)checkProduct).SB;
        }

        internal static void SetProductSb(object product, object value)
        {
            ((ProductForYBCX)product).SB = (string)value;
        }

        internal static object GetCheckProductCfzb(object checkProduct)
        {
            return ((CheckProduct)checkProduct).CFZB;
        }

        internal static void SetProductCfzb(object product, object value)
        {
            ((ProductForYBCX)product).CFZB = (string)value;
        }

        internal static object GetCheckProductZxbz(object checkProduct)
        {
            return ((CheckProduct)checkProduct).ZXBZ;
        }

        internal static void SetProductZxbz(object product, object value)
        {
            ((ProductForYBCX)product).ZXBZ = (string)value;
        }

        internal static object GetCheckProductZh(object checkProduct)
        {
            return ((CheckProduct)checkProduct).ZH;
        }

        internal static void SetProductZh(object product, object value)
        {
            ((ProductForYBCX)product).ZH = (string)value;
        }

        internal static object GetCheckProductGgxh(object checkProduct)
        {
            return ((CheckProduct)checkProduct).GGXH;
        }

        internal static void SetProductGgxh(object product, object value)
        {
            ((ProductForYBCX)product).GGXH = (string)value;
        }

        internal static object GetCheckProductTxdz(object checkProduct)
        {
            return ((CheckProduct)checkProduct).TXDZ;
        }

        internal static void SetProductTxdz(object product, object value)
        {
            ((ProductForYBCX)product).TXDZ = (string)value;
        }

        internal static object GetCheckProductYb(object checkProduct)
        {
            return ((CheckProduct)checkProduct).YB;
        }

        internal static void SetProductYb(object product, object value)
        {
            ((ProductForYBCX)product).YB = (string)value;
        }

        internal static object GetCheckProductLxr(object checkProduct)
        {
            return ((CheckProduct)checkProduct).LXR;
        }

        internal static void SetProductLxr(object product, object value)
        {
            ((ProductForYBCX)product).LXR = (string)value;
        }

        internal static object GetCheckProductDh(object checkProduct)
        {
            return ((CheckProduct)checkProduct).DH;
        }

        internal static void SetProductDh(object product, object value)
        {
            ((ProductForYBCX)product).DH = (string)value;
        }

        internal static object GetCheckProductCz(object checkProduct)
        {
            return ((CheckProduct)checkProduct).CZ;
        }

        /// <summary>
        /// Like the other product setters, CZ is assigned as given, with null allowed and no
        /// trimming or checking.
        /// </summary>
        internal static void SetProductCz(object product, object value)
        {
            ((ProductForYBCX)product).CZ = (string)value;
        }
    }
}
