/*
 * Wraps single operations behind static methods that take and return object. Each casts its
 * arguments to the real type (string, Hashtable, IList, a control, a grid column or view, User,
 * DwInfo, InspectionBasicInfo, ProductForXCJC, CheckProduct or WorkflowRecord). Apart from
 * SetComboSelection, each then makes one call, one property read or one property write. No method
 * keeps state or checks its arguments: a wrong type throws InvalidCastException at the cast, and a
 * null object throws NullReferenceException where a member of it is used, while a null string
 * passes the (string) cast unchanged. The record helpers come in get/set pairs named after their
 * field, so a caller can copy a field by chaining a getter into a setter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;

namespace RENNETIA.Inspection
{
    /// <summary>
    /// The helpers the form's code calls that are not in the first commit, written from their
    /// callers in the manner of the helper files beside them. The inspection is a InspectionBasicInfo
    /// (XCJCJBXX): its codes, year and number are filled from the unit as the simple procedure's
    /// record is; a product row is a ProductForXCJC filled from a CheckProduct field by field (the
    /// ten numbered fields are the product's descriptive fields in their declared order); a
    /// violation row is a WorkflowRecord.
    /// </summary>
    public partial class BasicInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The key is handed straight to Resources3.StringTable.Resolve (hidden strings).
        /// </summary>
        internal static object LookupByIndex(int key)
        {
            return Resources3.StringTable.Resolve(key);
        }

        /// <summary>
        /// Null and "" both count as empty, but text of only spaces does not, unlike the trimmed
        /// check EditCheckObjectForm makes on 企业名称. A non-string argument throws
        /// InvalidCastException instead of returning false.
        /// </summary>
        internal static bool IsTextEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// Both casts matter: with them, == compares the characters ordinally and case-sensitively,
        /// whereas on two object arguments it would compare references. Two nulls are equal; null
        /// and "" are not.
        /// </summary>
        internal static bool AreStringsEqual(object first, object second)
        {
            return (string)first == (string)second;
        }

        /// <summary>
        /// Every occurrence is replaced, not only the first. A null or empty oldValue throws, and a
        /// null newValue deletes each match, so ReplaceText("a-b-c", "-", null) gives "abc".
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        /// <summary>
        /// separators must be a char[]; a string or a single char throws InvalidCastException.
        /// Empty pieces are kept, so "a,,b" split on ',' gives "a", "" and "b". A null array splits
        /// on white space.
        /// </summary>
        internal static object SplitText(object text, object separators)
        {
            return ((string)text).Split((char[])separators);
        }

        /// <summary>
        /// Returns a Guid, not a string. SetId and the other ID setters cast their argument to
        /// string, so they need the result's ToString(); the Guid itself makes the cast throw
        /// InvalidCastException.
        /// </summary>
        internal static Guid CreateNewGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Local time, not UTC: the same clock EditCheckObjectForm uses for its created and
        /// modified stamps.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        internal static int GetTimestamp()
        {
            return Tools.GetTimestamp();
        }

        /// <summary>
        /// Hashtable.Add never overwrites: a key already in the table throws ArgumentException, and
        /// a null key throws ArgumentNullException.
        /// </summary>
        internal static void AddToTable(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        /// <summary>
        /// Any IList is accepted, but an array or any other fixed-size or read-only list throws
        /// NotSupportedException instead of being cleared.
        /// </summary>
        internal static void ClearItems(object list)
        {
            ((IList)list).Clear();
        }

        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// The argument must be an Exception; anything else throws InvalidCastException before a
        /// message is shown.
        /// </summary>
        internal static void ShowError(object exception)
        {
            PublicObj.ShowError((Exception)exception);
        }

        /// <summary>
        /// Returns the button the user pressed, so with MessageBoxButtons.YesNo a caller can test
        /// for DialogResult.Yes. ShowMessage and ShowError return nothing to branch on.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// EditCheckObjectForm tests CurrentUser for null before reading Code and UserName.
        /// GetUserCode and GetUserName do not, so a null user makes them throw
        /// NullReferenceException.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        /// <summary>
        /// EditCheckObjectForm allows DWInfo to be null, but the GetBase readers below cast and
        /// dereference it directly, so a null unit throws in them.
        /// </summary>
        internal static object GetDwInfo()
        {
            return SysPublicObj.DWInfo;
        }

        /// <summary>
        /// XZQHJC and CFJGJC are read from the unit under the same names the inspection record
        /// uses. A value from GetBaseSourceCode can therefore go straight into SetSourceCode, and
        /// one from GetBaseCategoryCode into SetCategoryCode, with no conversion.
        /// </summary>
        internal static object GetBaseSourceCode(object unit)
        {
            return ((DwInfo)unit).XZQHJC;
        }

        internal static object GetBaseCategoryCode(object unit)
        {
            return ((DwInfo)unit).CFJGJC;
        }

        internal static object GetBaseDwName(object unit)
        {
            return ((DwInfo)unit).DWMC;
        }

        internal static object GetBaseDwId(object unit)
        {
            return ((DwInfo)unit).DWID;
        }

        /// <summary>
        /// The officer's certificate number, looked up by name.
        /// </summary>
        internal static object LoadZoneInfo(object userName)
        {
            // The name is cast to string, so a User object must first go through GetUserName;
            // passing the User itself throws InvalidCastException.
            return Tools.GetUserZjhByName((string)userName);
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        /// <summary>
        /// Returns null for a top-level form or for a control not yet added to a container.
        /// </summary>
        internal static object GetParentControl(object control)
        {
            return ((Control)control).Parent;
        }

        /// <summary>
        /// The control that holds the given one: for the MDI client area a child form sits in,
        /// the MDI parent form.
        /// </summary>
        internal static object GetParentContainer(object control)
        {
            // For a child form of an MDI parent this returns the MDI client control; calling it
            // again on that result gives the parent form.
            return ((Control)control).Parent;
        }

        internal static void SetColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        internal static void SetColumnVisible(object column, bool visible)
        {
            ((GridColumn)column).Visible = visible;
        }

        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Makes the grid re-read the DataSource already assigned, to pick up changes made to the
        /// bound list after SetGridDataSource.
        /// </summary>
        internal static void RefreshGrid(object grid)
        {
            ((GridControl)grid).RefreshDataSource();
        }

        /// <summary>
        /// Returns the data-source object behind the focused row, or null when no data row is
        /// focused, as in an empty grid. The row helpers below dereference their argument, so a
        /// null result makes them throw.
        /// </summary>
        internal static object GetFocusedRowObject(object view)
        {
            return ((GridView)view).GetFocusedRow();
        }

        internal static DateTime GetSelectedDate(object edit)
        {
            return ((DateEdit)edit).DateTime;
        }

        internal static object GetGgxhCode(object dialog)
        {
            return ((SelectionDialog)dialog).SelectedValue;
        }

        internal static void CreateCheckBox(object edit)
        {
            Tools.CreateZFRYChkBox((CheckedComboBoxEdit)edit);
        }

        /// <summary>
        /// Loads the choices kept under the key (SelectItemForm's CommonSelectItem records) into
        /// the edit, in their order.
        /// </summary>
        internal static void SetComboSelection(object edit, object propertyName)
        {
            // GetAll's results are copied into a List so they can be sorted in memory by
            // IndexOrder, lowest first. List.Sort is not stable, so items with equal IndexOrder
            // may come in either order.
            List<CommonSelectItem> stored = new List<CommonSelectItem>(NHDBHelper.GetAll<CommonSelectItem>("PropertyName", propertyName));
            stored.Sort((a, b) => a.IndexOrder.CompareTo(b.IndexOrder));
            ((CheckedComboBoxEdit)edit).Properties.Items.Clear();
            // Only ItemValue goes into the edit; the record's other fields are not kept there.
            foreach (CommonSelectItem item in stored)
            {
                ((CheckedComboBoxEdit)edit).Properties.Items.Add(item.ItemValue);
            }
        }

        /// <summary>
        /// GetId and the other InspectionBasicInfo getters return their field as object. The
        /// setters cast their argument with (string), so null is stored as null, while a Guid, a
        /// number or any other non-string throws InvalidCastException.
        /// </summary>
        internal static object GetId(object info)
        {
            return ((InspectionBasicInfo)info).ID;
        }

        internal static void SetId(object info, object value)
        {
            ((InspectionBasicInfo)info).ID = (string)value;
        }

        internal static object GetSourceCode(object info)
        {
            return ((InspectionBasicInfo)info).XZQHJC;
        }

        internal static void SetSourceCode(object info, object value)
        {
            ((InspectionBasicInfo)info).XZQHJC = (string)value;
        }

        internal static object GetCategoryCode(object info)
        {
            return ((InspectionBasicInfo)info).CFJGJC;
        }

        internal static void SetCategoryCode(object info, object value)
        {
            ((InspectionBasicInfo)info).CFJGJC = (string)value;
        }

        internal static object GetNoteText(object info)
        {
            return ((InspectionBasicInfo)info).NF;
        }

        internal static void SetNoteText(object info, object value)
        {
            ((InspectionBasicInfo)info).NF = (string)value;
        }

        /// <summary>
        /// XH is read as an int; no helper here writes it.
        /// </summary>
        internal static int GetSequenceNumber(object info)
        {
            return ((InspectionBasicInfo)info).XH;
        }

        internal static object GetRemark(object info)
        {
            return ((InspectionBasicInfo)info).RQ;
        }

        internal static void SetRemark(object info, object value)
        {
            ((InspectionBasicInfo)info).RQ = (string)value;
        }

        internal static void SetZoneCode(object info, object value)
        {
            ((InspectionBasicInfo)info).ZFJGQC = (string)value;
        }

        /// <summary>
        /// GetResponsible reads the unnumbered ZFRY field. The setters after it write two numbered
        /// pairs, ZFRY1 with ZFRYZH1 and ZFRY2 with ZFRYZH2, and none of them writes ZFRY.
        /// </summary>
        internal static object GetResponsible(object info)
        {
            return ((InspectionBasicInfo)info).ZFRY;
        }

        internal static void SetResponsibleUnit(object info, object value)
        {
            ((InspectionBasicInfo)info).ZFRY1 = (string)value;
        }

        internal static void SetResponsibleUnitCode(object info, object value)
        {
            ((InspectionBasicInfo)info).ZFRYZH1 = (string)value;
        }

        internal static void SetResponsibleDept(object info, object value)
        {
            ((InspectionBasicInfo)info).ZFRY2 = (string)value;
        }

        internal static void SetResponsibleDeptCode(object info, object value)
        {
            ((InspectionBasicInfo)info).ZFRYZH2 = (string)value;
        }

        internal static object GetDsrId(object info)
        {
            return ((InspectionBasicInfo)info).DSRID;
        }

        internal static void SetDsrId(object info, object value)
        {
            ((InspectionBasicInfo)info).DSRID = (string)value;
        }

        internal static void SetDocState(object info, object value)
        {
            ((InspectionBasicInfo)info).DocState = (string)value;
        }

        internal static void SetDwId(object info, object value)
        {
            ((InspectionBasicInfo)info).DWID = (string)value;
        }

        /// <summary>
        /// The created and modified stamps are separate setters, and none copies into another.
        /// Writing both sets for a new record is up to the caller, as EditCheckObjectForm does for
        /// a check object.
        /// </summary>
        internal static void SetCreatedDate(object info, DateTime value)
        {
            ((InspectionBasicInfo)info).CreatedDate = value;
        }

        internal static void SetCreatedBy(object info, object value)
        {
            ((InspectionBasicInfo)info).CreatedBy = (string)value;
        }

        internal static void SetCreatedByName(object info, object value)
        {
            ((InspectionBasicInfo)info).CreatedByName = (string)value;
        }

        internal static void SetModifiedDate(object info, DateTime value)
        {
            ((InspectionBasicInfo)info).ModifiedDate = value;
        }

        internal static void SetModifiedBy(object info, object value)
        {
            ((InspectionBasicInfo)info).ModifiedBy = (string)value;
        }

        internal static void SetModifiedByName(object info, object value)
        {
            ((InspectionBasicInfo)info).ModifiedByName = (string)value;
        }

        /// <summary>
        /// Version is an int read and written as given; nothing in these helpers increments it, so
        /// any change of version is the caller's.
        /// </summary>
        internal static int GetVersion(object info)
        {
            return ((InspectionBasicInfo)info).Version;
        }

        internal static void SetVersion(object info, int value)
        {
            ((InspectionBasicInfo)info).Version = value;
        }

        /// <summary>
        /// CheckObject.ID is a string, so the result can go straight into SetDsrId. Passing the
        /// CheckObject itself to an InspectionBasicInfo helper throws InvalidCastException.
        /// </summary>
        internal static object GetCheckObjectId(object checkObject)
        {
            return ((CheckObject)checkObject).ID;
        }

        /// <summary>
        /// A product row's ID, DocID and DWID are set one by one, like the inspection's own. Of its
        /// descriptive fields, only ProductType can be read back through these helpers.
        /// </summary>
        internal static object GetProductId(object product)
        {
            return ((ProductForXCJC)product).ID;
        }

        internal static void SetProductId(object product, object value)
        {
            ((ProductForXCJC)product).ID = (string)value;
        }

        internal static void SetProductDocId(object product, object value)
        {
            ((ProductForXCJC)product).DocID = (string)value;
        }

        internal static void SetProductDwId(object product, object value)
        {
            ((ProductForXCJC)product).DWID = (string)value;
        }

        internal static object GetProductType(object product)
        {
            return ((ProductForXCJC)product).ProductType;
        }

        /// <summary>
        /// SetProductType through SetProductCz write the same fourteen fields the CheckProduct
        /// getters below read, each under the same property name. A row can therefore be filled
        /// from a product with one getter-to-setter pair per field. Each setter's string cast
        /// throws if the value read is not a string.
        /// </summary>
        internal static void SetProductType(object product, object value)
        {
            ((ProductForXCJC)product).ProductType = (string)value;
        }

        internal static void SetProductName(object product, object value)
        {
            ((ProductForXCJC)product).ProductName = (string)value;
        }

        internal static void SetProductScdw(object product, object value)
        {
            ((ProductForXCJC)product).SCDW = (string)value;
        }

        internal static void SetProductSb(object product, object value)
        {
            ((ProductForXCJC)product).SB = (string)value;
        }

        internal static void SetProductCfzb(object product, object value)
        {
            ((ProductForXCJC)product).CFZB = (string)value;
        }

        internal static void SetProductZxbz(object product, object value)
        {
            ((ProductForXCJC)product).ZXBZ = (string)value;
        }

        internal static void SetProductZh(object product, object value)
        {
            ((ProductForXCJC)product).ZH = (string)value;
        }

        internal static void SetProductGgxh(object product, object value)
        {
            ((ProductForXCJC)product).GGXH = (string)value;
        }

        internal static void SetProductScrqph(object product, object value)
        {
            ((ProductForXCJC)product).SCRQPH = (string)value;
        }

        internal static void SetProductTxdz(object product, object value)
        {
            ((ProductForXCJC)product).TXDZ = (string)value;
        }

        internal static void SetProductYb(object product, object value)
        {
            ((ProductForXCJC)product).YB = (string)value;
        }

        internal static void SetProductLxr(object product, object value)
        {
            ((ProductForXCJC)product).LXR = (string)value;
        }

        internal static void SetProductDh(object product, object value)
        {
            ((ProductForXCJC)product).DH = (string)value;
        }

        internal static void SetProductCz(object product, object value)
        {
            ((ProductForXCJC)product).CZ = (string)value;
        }

        /// <summary>
        /// The product row's stamps are written independently. CreatedDate and ModifiedDate take a
        /// DateTime, such as GetCurrentTime's result.
        /// </summary>
        internal static void SetProductCreatedBy(object product, object value)
        {
            ((ProductForXCJC)product).CreatedBy = (string)value;
        }

        internal static void SetProductCreatedByName(object product, object value)
        {
            ((ProductForXCJC)product).CreatedByName = (string)value;
        }

        internal static void SetProductCreatedDate(object product, DateTime value)
        {
            ((ProductForXCJC)product).CreatedDate = value;
        }

        internal static void SetProductModifiedBy(object product, object value)
        {
            ((ProductForXCJC)product).ModifiedBy = (string)value;
        }

        internal static void SetProductModifiedByName(object product, object value)
        {
            ((ProductForXCJC)product).ModifiedByName = (string)value;
        }

        internal static void SetProductModifiedDate(object product, DateTime value)
        {
            ((ProductForXCJC)product).ModifiedDate = value;
        }

        internal static void SetProductVersion(object product, int value)
        {
            ((ProductForXCJC)product).Version = value;
        }

        /// <summary>
        /// These give read-only access to a CheckProduct; none of these helpers writes one.
        /// </summary>
        internal static object GetCheckProductType(object product)
        {
            return ((CheckProduct)product).ProductType;
        }

        internal static object GetCheckProductName(object product)
        {
            return ((CheckProduct)product).ProductName;
        }

        internal static object GetCheckProductScdw(object product)
        {
            return ((CheckProduct)product).SCDW;
        }

        internal static object GetCheckProductSb(object product)
        {
            return ((CheckProduct)product).SB;
        }

        internal static object GetCheckProductCfzb(object product)
        {
            return ((CheckProduct)product).CFZB;
        }

        internal static object GetCheckProductZxbz(object product)
        {
            return ((CheckProduct)product).ZXBZ;
        }

        internal static object GetCheckProductZh(object product)
        {
            return ((CheckProduct)product).ZH;
        }

        internal static object GetCheckProductGgxh(object product)
        {
            return ((CheckProduct)product).GGXH;
        }

        internal static object GetCheckProductScrqph(object product)
        {
            return ((CheckProduct)product).SCRQPH;
        }

        internal static object GetCheckProductTxdz(object product)
        {
            return ((CheckProduct)product).TXDZ;
        }

        internal static object GetCheckProductYb(object product)
        {
            return ((CheckProduct)product).YB;
        }

        internal static object GetCheckProductLxr(object product)
        {
            return ((CheckProduct)product).LXR;
        }

        internal static object GetCheckProductDh(object product)
        {
            return ((CheckProduct)product).DH;
        }

        internal static object GetCheckProductCz(object product)
        {
            return ((CheckProduct)product).CZ;
        }

        /// <summary>
        /// Of a violation row, only the ID can be read back through these helpers. DocID, DWID,
        /// WFXWCode, WFXW, WFFG, CFYJ, CFZLJFD and the stamps can only be set.
        /// </summary>
        internal static object GetSxwfId(object item)
        {
            return ((WorkflowRecord)item).ID;
        }

        internal static void SetSxwfId(object item, object value)
        {
            ((WorkflowRecord)item).ID = (string)value;
        }

        internal static void SetSxwfDocId(object item, object value)
        {
            ((WorkflowRecord)item).DocID = (string)value;
        }

        internal static void SetSxwfDwId(object item, object value)
        {
            ((WorkflowRecord)item).DWID = (string)value;
        }

        /// <summary>
        /// WFXWCode and WFXW have separate setters, so setting one leaves the other as it was.
        /// </summary>
        internal static void SetWfxwCode(object item, object value)
        {
            ((WorkflowRecord)item).WFXWCode = (string)value;
        }

        internal static void SetWfxw(object item, object value)
        {
            ((WorkflowRecord)item).WFXW = (string)value;
        }

        internal static void SetWffg(object item, object value)
        {
            ((WorkflowRecord)item).WFFG = (string)value;
        }

        internal static void SetCfyj(object item, object value)
        {
            ((WorkflowRecord)item).CFYJ = (string)value;
        }

        internal static void SetCfzljfd(object item, object value)
        {
            ((WorkflowRecord)item).CFZLJFD = (string)value;
        }

        internal static void SetSxwfCreatedBy(object item, object value)
        {
            ((WorkflowRecord)item).CreatedBy = (string)value;
        }

        internal static void SetSxwfCreatedByName(object item, object value)
        {
            ((WorkflowRecord)item).CreatedByName = (string)value;
        }

        internal static void SetSxwfCreatedDate(object item, DateTime value)
        {
            ((WorkflowRecord)item).CreatedDate = value;
        }

        internal static void SetSxwfModifiedBy(object item, object value)
        {
            ((WorkflowRecord)item).ModifiedBy = (string)value;
        }

        internal static void SetSxwfModifiedByName(object item, object value)
        {
            ((WorkflowRecord)item).ModifiedByName = (string)value;
        }

        internal static void SetSxwfModifiedDate(object item, DateTime value)
        {
            ((WorkflowRecord)item).ModifiedDate = value;
        }

        /// <summary>
        /// Like SetVersion and SetProductVersion, this takes an int and stores it as given.
        /// </summary>
        internal static void SetSxwfVersion(object item, int value)
        {
            ((WorkflowRecord)item).Version = value;
        }
    }
}
