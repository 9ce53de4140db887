/*
 * Static accessors for the partial form class. Most of them take their arguments as object, cast
 * them to the concrete type they expect, and then read a property, write a property or forward to
 * one library or shared-object call. Values move between three record kinds, CheckProductDoc,
 * CheckProduct and CheckObjectForDoc, and their sources: the shared DWInfo and CurrentUser objects
 * on SysPublicObj, and a CheckObject read from a CheckObjectForm. The helpers keep no state of
 * their own. Because each cast is explicit, a wrong argument type raises InvalidCastException at
 * the call. A null object whose member is then read or written raises NullReferenceException.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using RENNETIA.CheckObjectManage;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;

namespace RENNETIA.Check
{
    public partial class AddOrEditCheckDocFormHN : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Casts to CheckedComboBoxEdit before handing the editor to Tools.CreateZFRYChkBox, so any
        /// other control type fails here with InvalidCastException.
        /// </summary>
        internal static void InitCheckedComboBox(object comboBox)
        {
            Tools.CreateZFRYChkBox((CheckedComboBoxEdit)comboBox);
        }

        /// <summary>
        /// Returns SysPublicObj.DWInfo boxed as object. GetItemDwmc, GetItemQz1, GetItemQz2,
        /// GetItemDwid and GetItemXzqhjc cast their argument back to DwInfo, so this value fits all
        /// of them.
        /// </summary>
        internal static object GetDwInfo()
        {
            return SysPublicObj.DWInfo;
        }

        internal static object GetItemDwmc(object dwInfo)
        {
            return ((DwInfo)dwInfo).DWMC;
        }

        /// <summary>
        /// Like every string setter here, the value is cast with (string), which does not convert.
        /// A null passes through as null, while a boxed number or DateTime throws
        /// InvalidCastException.
        /// </summary>
        internal static void SetDocCydw(object doc, object value)
        {
            ((CheckProductDoc)doc).CYDW = (string)value;
        }

        /// <summary>
        /// Returns SysPublicObj.CurrentUser as object. GetUserName and GetUserCode cast it back to
        /// User to read UserName and Code.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        internal static void SetDocCyr(object doc, object value)
        {
            ((CheckProductDoc)doc).CYR = (string)value;
        }

        internal static void SetDocLxr(object doc, object value)
        {
            ((CheckProductDoc)doc).LXR = (string)value;
        }

        internal static void SetDocProductType(object doc, object value)
        {
            ((CheckProductDoc)doc).ProductType = (string)value;
        }

        internal static void SetDocCheckObjecType(object doc, object value)
        {
            ((CheckProductDoc)doc).CheckObjecType = (string)value;
        }

        /// <summary>
        /// Gives local time from DateTime.Now, not UTC. The created and modified date setters for
        /// documents, products and object documents take a DateTime parameter, so they accept this
        /// value without a cast.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// CheckDate is written as a string, unlike the DateTime created and modified dates. A time
        /// from GetCurrentTime must be turned into text first, because passing the boxed DateTime
        /// itself throws InvalidCastException.
        /// </summary>
        internal static void SetDocCheckDate(object doc, object value)
        {
            ((CheckProductDoc)doc).CheckDate = (string)value;
        }

        internal static void SetDocCyfs(object doc, object value)
        {
            ((CheckProductDoc)doc).CYFS = (string)value;
        }

        internal static void SetDocFyzt(object doc, object value)
        {
            ((CheckProductDoc)doc).FYZT = (string)value;
        }

        internal static void SetDocCcqk(object doc, object value)
        {
            ((CheckProductDoc)doc).CCQK = (string)value;
        }

        internal static void SetDocGmpz(object doc, object value)
        {
            ((CheckProductDoc)doc).GMPZ = (string)value;
        }

        internal static void SetDocGmfs(object doc, object value)
        {
            ((CheckProductDoc)doc).GMFS = (string)value;
        }

        /// <summary>
        /// Goes through Control.Enabled, so switching off a container in WinForms also makes its
        /// child controls report Enabled as false.
        /// </summary>
        internal static void SetControlEnabled(object control, bool enabled)
        {
            ((Control)control).Enabled = enabled;
        }

        /// <summary>
        /// QZ1 and QZ2 can be copied from DwInfo onto the document with GetItemQz1 with SetDocQz1,
        /// and GetItemQz2 with SetDocQz2. GetDocQz1 and GetDocQz2 read them back.
        /// </summary>
        internal static object GetItemQz1(object dwInfo)
        {
            return ((DwInfo)dwInfo).QZ1;
        }

        internal static void SetDocQz1(object doc, object value)
        {
            ((CheckProductDoc)doc).QZ1 = (string)value;
        }

        internal static object GetItemQz2(object dwInfo)
        {
            return ((DwInfo)dwInfo).QZ2;
        }

        internal static void SetDocQz2(object doc, object value)
        {
            ((CheckProductDoc)doc).QZ2 = (string)value;
        }

        internal static void SetDocCheckNum1(object doc, object value)
        {
            ((CheckProductDoc)doc).CheckNum1 = (string)value;
        }

        /// <summary>
        /// Reads the document's ID as object. SetDocId2 writes the same property.
        /// </summary>
        internal static object GetDocId(object doc)
        {
            return ((CheckProductDoc)doc).ID;
        }

        /// <summary>
        /// Assigns GridControl.DataSource, so the grid displays the rows of whatever list or table
        /// is passed.
        /// </summary>
        internal static void SetGridDataSource(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        /// <summary>
        /// Returns the control's ControlBindingsCollection typed as object. AddBinding casts its
        /// first argument back to that type, so this value fits it.
        /// </summary>
        internal static object GetControlDataBindings(object control)
        {
            return ((Control)control).DataBindings;
        }

        /// <summary>
        /// Both arguments are cast, so binding must already be a Binding instance. WinForms rejects
        /// a second binding to a property that is already bound on the same control with
        /// ArgumentException.
        /// </summary>
        internal static void AddBinding(object bindings, object binding)
        {
            ((ControlBindingsCollection)bindings).Add((Binding)binding);
        }

        internal static object GetDocQz1(object doc)
        {
            return ((CheckProductDoc)doc).QZ1;
        }

        /// <summary>
        /// Returns true only for null or "". A string of spaces counts as not empty. The argument
        /// must be a string or null, or the cast throws.
        /// </summary>
        internal static bool IsTextEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        internal static object GetDocQz2(object doc)
        {
            return ((CheckProductDoc)doc).QZ2;
        }

        internal static object GetDocCheckNum1(object doc)
        {
            return ((CheckProductDoc)doc).CheckNum1;
        }

        internal static object GetDocCheckNum2(object doc)
        {
            return ((CheckProductDoc)doc).CheckNum2;
        }

        /// <summary>
        /// Hands the text to PublicObj.ShowMsg. ShowErrorMessage is the matching path for an
        /// Exception.
        /// </summary>
        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// Hashtable.Add rejects a key that is already present with ArgumentException and a null
        /// key with ArgumentNullException, so each key can go into a given table once.
        /// </summary>
        internal static void AddToTable(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        /// <summary>
        /// Each call yields a new random GUID as a Guid value. Nothing here turns it into text.
        /// </summary>
        internal static Guid CreateNewGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// string.Replace swaps every occurrence, case-sensitively: ReplaceText("a-b-c", "-", "")
        /// gives "abc". An empty oldValue throws ArgumentException, a null oldValue throws
        /// ArgumentNullException, and a null newValue removes the matches.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetDocId2(object doc, object value)
        {
            ((CheckProductDoc)doc).ID = (string)value;
        }

        internal static void SetDocCreatedDate(object doc, DateTime value)
        {
            ((CheckProductDoc)doc).CreatedDate = value;
        }

        internal static void SetDocCreatedByName(object doc, object value)
        {
            ((CheckProductDoc)doc).CreatedByName = (string)value;
        }

        /// <summary>
        /// Reads User.Code as object, alongside GetUserName for UserName. The created-by and
        /// modified-by setters below cast what they receive to string.
        /// </summary>
        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        internal static void SetDocCreatedBy(object doc, object value)
        {
            ((CheckProductDoc)doc).CreatedBy = (string)value;
        }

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

        /// <summary>
        /// Version is an int on documents, products and object documents alike, so each version
        /// setter takes int directly and only the target object is cast.
        /// </summary>
        internal static void SetDocVersion(object doc, int value)
        {
            ((CheckProductDoc)doc).Version = value;
        }

        /// <summary>
        /// Returns the int as is. Unlike the other getters, it is not boxed to object.
        /// </summary>
        internal static int GetDocVersion(object doc)
        {
            return ((CheckProductDoc)doc).Version;
        }

        internal static object GetItemDwid(object dwInfo)
        {
            return ((DwInfo)dwInfo).DWID;
        }

        /// <summary>
        /// DWID is written onto each of the three record kinds by SetDocDwid, SetProductDwid and
        /// SetObjDocDwid. GetItemDwid reads it from DwInfo.
        /// </summary>
        internal static void SetDocDwid(object doc, object value)
        {
            ((CheckProductDoc)doc).DWID = (string)value;
        }

        internal static object GetProductId(object product)
        {
            return ((CheckProduct)product).ID;
        }

        internal static void SetProductId(object product, object value)
        {
            ((CheckProduct)product).ID = (string)value;
        }

        /// <summary>
        /// Writes CheckProduct.DocID. GetDocId returns the document's ID as object, and this setter
        /// accepts it when that value is a string or null.
        /// </summary>
        internal static void SetProductDocId(object product, object value)
        {
            ((CheckProduct)product).DocID = (string)value;
        }

        /// <summary>
        /// With GetDocProductType and SetProductProductType, a product can take its ProductType
        /// from the document. GetProductProductType reads it back from the product.
        /// </summary>
        internal static object GetDocProductType(object doc)
        {
            return ((CheckProductDoc)doc).ProductType;
        }

        internal static void SetProductProductType(object product, object value)
        {
            ((CheckProduct)product).ProductType = (string)value;
        }

        internal static void SetProductCreatedDate(object product, DateTime value)
        {
            ((CheckProduct)product).CreatedDate = value;
        }

        internal static void SetProductCreatedByName(object product, object value)
        {
            ((CheckProduct)product).CreatedByName = (string)value;
        }

        internal static void SetProductCreatedBy(object product, object value)
        {
            ((CheckProduct)product).CreatedBy = (string)value;
        }

        internal static void SetProductModifiedDate(object product, DateTime value)
        {
            ((CheckProduct)product).ModifiedDate = value;
        }

        internal static void SetProductModifiedByName(object product, object value)
        {
            ((CheckProduct)product).ModifiedByName = (string)value;
        }

        internal static void SetProductModifiedBy(object product, object value)
        {
            ((CheckProduct)product).ModifiedBy = (string)value;
        }

        /// <summary>
        /// Forwards to Tools.GetTimestamp and returns its int unchanged. No range is checked here.
        /// </summary>
        internal static int GetTimestamp()
        {
            return Tools.GetTimestamp();
        }

        internal static void SetProductVersion(object product, int value)
        {
            ((CheckProduct)product).Version = value;
        }

        internal static void SetProductDwid(object product, object value)
        {
            ((CheckProduct)product).DWID = (string)value;
        }

        internal static object GetObjDocId(object objDoc)
        {
            return ((CheckObjectForDoc)objDoc).ID;
        }

        internal static void SetObjDocId(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).ID = (string)value;
        }

        internal static void SetObjDocDocId(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).DocID = (string)value;
        }

        /// <summary>
        /// The document property is spelled CheckObjecType, while the object-document property
        /// written by SetObjDocCheckObjectType is CheckObjectType. Together the two helpers copy
        /// one onto the other.
        /// </summary>
        internal static object GetDocCheckObjecType(object doc)
        {
            return ((CheckProductDoc)doc).CheckObjecType;
        }

        internal static void SetObjDocCheckObjectType(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).CheckObjectType = (string)value;
        }

        internal static void SetObjDocCreatedDate(object objDoc, DateTime value)
        {
            ((CheckObjectForDoc)objDoc).CreatedDate = value;
        }

        internal static void SetObjDocCreatedByName(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).CreatedByName = (string)value;
        }

        internal static void SetObjDocCreatedBy(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).CreatedBy = (string)value;
        }

        internal static void SetObjDocModifiedDate(object objDoc, DateTime value)
        {
            ((CheckObjectForDoc)objDoc).ModifiedDate = value;
        }

        internal static void SetObjDocModifiedByName(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).ModifiedByName = (string)value;
        }

        internal static void SetObjDocModifiedBy(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).ModifiedBy = (string)value;
        }

        internal static void SetObjDocVersion(object objDoc, int value)
        {
            ((CheckObjectForDoc)objDoc).Version = value;
        }

        internal static void SetObjDocDwid(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).DWID = (string)value;
        }

        /// <summary>
        /// Casts to Exception before calling PublicObj.ShowError, so only exception objects can be
        /// passed.
        /// </summary>
        internal static void ShowErrorMessage(object exception)
        {
            PublicObj.ShowError((Exception)exception);
        }

        /// <summary>
        /// ShowDialog is modal: it blocks until the form closes and returns the DialogResult the
        /// form ended with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        /// <summary>
        /// Reads CheckObjectForm.CurrentCheckObject as object. The GetObj getters below cast it to
        /// CheckObject, so a null here fails there with NullReferenceException.
        /// </summary>
        internal static object GetCheckObjectFormDsr(object form)
        {
            return ((CheckObjectForm)form).CurrentCheckObject;
        }

        /// <summary>
        /// Each GetObj getter reads one CheckObject field, and the SetObjDoc setter with the same
        /// suffix writes it onto a CheckObjectForDoc. For example, GetObjCz pairs with SetObjDocCz
        /// and GetObjYb pairs with SetObjDocYb.
        /// </summary>
        internal static object GetObjCz(object checkObject)
        {
            return ((CheckObject)checkObject).CZ;
        }

        internal static void SetObjDocCz(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).CZ = (string)value;
        }

        internal static object GetObjDh(object checkObject)
        {
            return ((CheckObject)checkObject).DH;
        }

        internal static void SetObjDocDh(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).DH = (string)value;
        }

        internal static object GetObjDz(object checkObject)
        {
            return ((CheckObject)checkObject).DZ;
        }

        internal static void SetObjDocDz(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).DZ = (string)value;
        }

        internal static object GetObjFrfzr(object checkObject)
        {
            return ((CheckObject)checkObject).FRFZR;
        }

        internal static void SetObjDocFrfzr(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).FRFZR = (string)value;
        }

        internal static object GetObjLxr(object checkObject)
        {
            return ((CheckObject)checkObject).LXR;
        }

        internal static void SetObjDocLxr(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).LXR = (string)value;
        }

        internal static object GetObjQymdmc(object checkObject)
        {
            return ((CheckObject)checkObject).QYMDMC;
        }

        internal static void SetObjDocQymdmc(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).QYMDMC = (string)value;
        }

        internal static object GetObjSfz(object checkObject)
        {
            return ((CheckObject)checkObject).SFZ;
        }

        internal static void SetObjDocSfz(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).SFZ = (string)value;
        }

        internal static object GetObjXb(object checkObject)
        {
            return ((CheckObject)checkObject).XB;
        }

        internal static void SetObjDocXb(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).XB = (string)value;
        }

        internal static object GetObjYb(object checkObject)
        {
            return ((CheckObject)checkObject).YB;
        }

        internal static void SetObjDocYb(object objDoc, object value)
        {
            ((CheckObjectForDoc)objDoc).YB = (string)value;
        }

        internal static object GetObjDxlb(object checkObject)
        {
            return ((CheckObject)checkObject).DXLB;
        }

        /// <summary>
        /// Control.Text is a string, so this value can go straight to IsTextEmpty or
        /// AreStringsEqual without their casts failing.
        /// </summary>
        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Calls Form.Close. For a form shown through ShowFormDialog, closing it ends the modal
        /// loop and lets ShowDialog return.
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// Both sides are cast to string first, so == compares characters (ordinal, case-sensitive)
        /// rather than object references. Two nulls count as equal, but null and "" do not.
        /// </summary>
        internal static bool AreStringsEqual(object left, object right)
        {
            return (string)left == (string)right;
        }

        /// <summary>
        /// Control.Show sets the control's Visible property to true.
        /// </summary>
        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        /// <summary>
        /// XtraMessageBox.Show is modal and returns the DialogResult of the button pressed, chosen
        /// from the set given by buttons.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons, MessageBoxIcon icon)
        {
            return XtraMessageBox.Show((string)text, (string)caption, buttons, icon);
        }

        /// <summary>
        /// Writes onto a CheckDocRecord, a type separate from the document, product and
        /// object-document records above. SetZljdBzmc writes BZMC on the same kind of record.
        /// </summary>
        internal static void SetZljdZzrq(object record, object value)
        {
            ((CheckDocRecord)record).ZZRQ = (string)value;
        }

        internal static object GetProductProductType(object product)
        {
            return ((CheckProduct)product).ProductType;
        }

        /// <summary>
        /// Reads PDYJ from a CheckDocObject, another record type cast only here.
        /// </summary>
        internal static object GetXcpPdyj(object docObject)
        {
            return ((CheckDocObject)docObject).PDYJ;
        }

        internal static void SetZljdBzmc(object record, object value)
        {
            ((CheckDocRecord)record).BZMC = (string)value;
        }

        /// <summary>
        /// Another DwInfo getter. It reads XZQHJC from the object that GetDwInfo returns.
        /// </summary>
        internal static object GetItemXzqhjc(object dwInfo)
        {
            return ((DwInfo)dwInfo).XZQHJC;
        }
    }
}
