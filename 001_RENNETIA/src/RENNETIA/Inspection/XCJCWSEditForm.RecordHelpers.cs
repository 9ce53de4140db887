/*
 * Static accessors that let the form's code reach users, dialogs, SQL execution, tree settings and
 * record fields through object-typed parameters. Each helper casts its arguments to a concrete
 * type (AttachmentRecord, DocumentInfo, DocumentRecord, InspectionBasicInfo, WorkflowRecord,
 * TelriRa.Template, User, Form, TreeView) and then makes one call or touches one member, so a
 * wrong argument type fails at once with an InvalidCastException. Nothing here holds state between
 * calls. The getters and setters for a record type pair up field for field, so a record's values
 * can be read from one object and written into another.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;

namespace RENNETIA.Inspection
{
    /// <summary>
    /// The helpers the form's code and designer call that are not in the first commit, written
    /// from their callers in the manner of the helper files beside them: each casts its object
    /// arguments to the real type (an attachment is a ZFWS, a case a DXAJ, a case document a
    /// DXAJWS, the inspection a InspectionBasicInfo).
    /// </summary>
    public partial class XCJCWSEditForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The key is handed straight to Resources3.StringTable.Resolve (hidden strings).
        /// </summary>
        internal static object LookupObjectById(int key)
        {
            // The result is handed back as object with no cast or check here, so its type is
            // whatever Resolve returns.
            return Resources3.StringTable.Resolve(key);
        }

        /// <summary>
        /// CurrentUser is read at each call, not cached, so the next call sees any change to the
        /// signed-in user.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        /// <summary>
        /// A null user casts to null and then throws NullReferenceException on reading Code;
        /// GetUserName behaves the same for UserName.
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
        /// This is local time, not UTC, so any date stamped from it follows the machine's clock and
        /// time zone.
        /// </summary>
        internal static DateTime GetNow()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// The message must be a string or null; any other type throws InvalidCastException before
        /// ShowMsg runs.
        /// </summary>
        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// Any Exception subclass passes the cast; a non-exception object throws before
        /// PublicObj.ShowError is called.
        /// </summary>
        internal static void ShowError(object exception)
        {
            PublicObj.ShowError((Exception)exception);
        }

        /// <summary>
        /// Returns the button the user pressed, so a caller passing MessageBoxButtons.YesNo can
        /// branch on DialogResult.Yes or DialogResult.No.
        /// </summary>
        internal static DialogResult ShowMessageBox(object text, object caption, MessageBoxButtons buttons)
        {
            return XtraMessageBox.Show((string)text, (string)caption, buttons);
        }

        /// <summary>
        /// Form.Close raises FormClosing, whose handlers can cancel it, so the form may still be
        /// open after this returns; CloseWindow has the same body.
        /// </summary>
        internal static void CloseEditor(object form)
        {
            ((Form)form).Close();
        }

        internal static void CloseWindow(object form)
        {
            ((Form)form).Close();
        }

        /// <summary>
        /// MdiChildren yields an array of the child forms open at the time of the call, not a live
        /// view that tracks later changes.
        /// </summary>
        internal static object GetMdiChildren(object form)
        {
            return ((Form)form).MdiChildren;
        }

        /// <summary>
        /// The SQL runs against the database NHibernate keeps the documents (ZFWS) in.
        /// </summary>
        internal static void ExecuteNonQueryCommand(object sql)
        {
            // The SQL string goes to NHDBHelper unchanged and nothing is returned, so the caller
            // gets no row count back.
            NHDBHelper.ExecuteNonQuery((string)sql);
        }

        internal static object RunSelectQuery(object sql)
        {
            // The result comes back typed as object; the caller casts it to whatever ExecuteSelect
            // actually returns.
            return NHDBHelper.ExecuteSelect((string)sql);
        }

        /// <summary>
        /// ItemHeight is in pixels and applies to every node row of the TreeView at once.
        /// </summary>
        internal static void SetTreeViewItemHeight(object tree, int height)
        {
            ((TreeView)tree).ItemHeight = height;
        }

        /// <summary>
        /// The height the tree's rows keep: the TreeView's own default.
        /// </summary>
        internal static int GetTreeViewItemHeight()
        {
            // A temporary TreeView is built only to read its default ItemHeight, which follows the
            // control's default font. The value is taken before the using block disposes the
            // control, so the read never touches a disposed object, and nothing is shown on
            // screen.
            using (TreeView tree = new TreeView())
            {
                return tree.ItemHeight;
            }
        }

        /// <summary>
        /// In DevExpress appearances, UseFont true makes the appearance's own Font apply; false
        /// lets the element take the font it would otherwise inherit.
        /// </summary>
        internal static void SetUseFont(object options, bool value)
        {
            ((DevExpress.Utils.AppearanceOptions)options).UseFont = value;
        }

        /// <summary>
        /// The three template getters read WSMC, WSFL and MBText, and each returns its value as
        /// object without conversion.
        /// </summary>
        internal static object GetTemplateMc(object template)
        {
            return ((TelriRa.Template)template).WSMC;
        }

        internal static object GetTemplateFl(object template)
        {
            return ((TelriRa.Template)template).WSFL;
        }

        internal static object GetTemplateText(object template)
        {
            return ((TelriRa.Template)template).MBText;
        }

        /// <summary>
        /// Returns the inspection's ID as object; a null inspection throws NullReferenceException
        /// after the cast.
        /// </summary>
        internal static object GetJbxxId(object inspection)
        {
            return ((InspectionBasicInfo)inspection).ID;
        }

        internal static object GetSxwfWfxw(object item)
        {
            return ((WorkflowRecord)item).WFXW;
        }

        /// <summary>
        /// The AttachmentRecord getters return ID, WSFL, WSMC, WSSLMC and WSNR as object, one field
        /// each, matching the SetWsRecord setters below field for field.
        /// </summary>
        internal static object GetWsRecordId(object record)
        {
            return ((AttachmentRecord)record).ID;
        }

        internal static object GetWsRecordFl(object record)
        {
            return ((AttachmentRecord)record).WSFL;
        }

        internal static object GetWsRecordMc(object record)
        {
            return ((AttachmentRecord)record).WSMC;
        }

        internal static object GetWsRecordSlmc(object record)
        {
            return ((AttachmentRecord)record).WSSLMC;
        }

        internal static object GetWsRecordNr(object record)
        {
            return ((AttachmentRecord)record).WSNR;
        }

        /// <summary>
        /// Each string setter casts its value with (string). A null is stored as null, while any
        /// non-string throws InvalidCastException and leaves the record's field as it was.
        /// </summary>
        internal static void SetWsRecordId(object record, object value)
        {
            ((AttachmentRecord)record).ID = (string)value;
        }

        internal static void SetWsRecordFl(object record, object value)
        {
            ((AttachmentRecord)record).WSFL = (string)value;
        }

        internal static void SetWsRecordMc(object record, object value)
        {
            ((AttachmentRecord)record).WSMC = (string)value;
        }

        internal static void SetWsRecordSlmc(object record, object value)
        {
            ((AttachmentRecord)record).WSSLMC = (string)value;
        }

        internal static void SetWsRecordNr(object record, object value)
        {
            ((AttachmentRecord)record).WSNR = (string)value;
        }

        /// <summary>
        /// The document hangs under the inspection through DocID, the record's one link field.
        /// </summary>
        internal static void SetWsRecordParentId(object record, object value)
        {
            ((AttachmentRecord)record).DocID = (string)value;
        }

        /// <summary>
        /// Creation and modification fields each have their own setter, so setting one group leaves
        /// the other untouched.
        /// </summary>
        internal static void SetWsRecordCreatedBy(object record, object value)
        {
            ((AttachmentRecord)record).CreatedBy = (string)value;
        }

        internal static void SetWsRecordCreatedByName(object record, object value)
        {
            ((AttachmentRecord)record).CreatedByName = (string)value;
        }

        /// <summary>
        /// DateTime is a value type, so no cast is needed and no null can reach the field.
        /// </summary>
        internal static void SetWsRecordCreatedDate(object record, DateTime value)
        {
            ((AttachmentRecord)record).CreatedDate = value;
        }

        internal static void SetWsRecordModifiedBy(object record, object value)
        {
            ((AttachmentRecord)record).ModifiedBy = (string)value;
        }

        internal static void SetWsRecordModifiedByName(object record, object value)
        {
            ((AttachmentRecord)record).ModifiedByName = (string)value;
        }

        internal static void SetWsRecordModifiedDate(object record, DateTime value)
        {
            ((AttachmentRecord)record).ModifiedDate = value;
        }

        /// <summary>
        /// Of the DocumentInfo helpers only the ID has a getter; AY, ZFLB, BZ, FL, the audit fields
        /// and Version are write-only from here.
        /// </summary>
        internal static object GetDxajId(object docCase)
        {
            return ((DocumentInfo)docCase).ID;
        }

        internal static void SetDxajId(object docCase, object value)
        {
            ((DocumentInfo)docCase).ID = (string)value;
        }

        internal static void SetDxajAy(object docCase, object value)
        {
            ((DocumentInfo)docCase).AY = (string)value;
        }

        internal static void SetDxajZflb(object docCase, object value)
        {
            ((DocumentInfo)docCase).ZFLB = (string)value;
        }

        internal static void SetDxajBz(object docCase, object value)
        {
            ((DocumentInfo)docCase).BZ = (string)value;
        }

        internal static void SetDxajFl(object docCase, object value)
        {
            ((DocumentInfo)docCase).FL = (string)value;
        }

        internal static void SetDxajCreatedBy(object docCase, object value)
        {
            ((DocumentInfo)docCase).CreatedBy = (string)value;
        }

        internal static void SetDxajCreatedByName(object docCase, object value)
        {
            ((DocumentInfo)docCase).CreatedByName = (string)value;
        }

        internal static void SetDxajCreatedDate(object docCase, DateTime value)
        {
            ((DocumentInfo)docCase).CreatedDate = value;
        }

        internal static void SetDxajModifiedBy(object docCase, object value)
        {
            ((DocumentInfo)docCase).ModifiedBy = (string)value;
        }

        internal static void SetDxajModifiedByName(object docCase, object value)
        {
            ((DocumentInfo)docCase).ModifiedByName = (string)value;
        }

        internal static void SetDxajModifiedDate(object docCase, DateTime value)
        {
            ((DocumentInfo)docCase).ModifiedDate = value;
        }

        /// <summary>
        /// The int is stored as given, with no range or sign check.
        /// </summary>
        internal static void SetDxajVersion(object docCase, int value)
        {
            ((DocumentInfo)docCase).Version = value;
        }

        /// <summary>
        /// These getters read from DocumentRecord, the same type the SetDxajWs setters write.
        /// Fields read here can therefore be written to another DocumentRecord, or through the
        /// SetWsRecord setters to an AttachmentRecord.
        /// </summary>
        internal static object GetDxajFl(object caseDocument)
        {
            return ((DocumentRecord)caseDocument).WSFL;
        }

        internal static object GetDxajMc(object caseDocument)
        {
            return ((DocumentRecord)caseDocument).WSMC;
        }

        internal static object GetDxajWsSlmc(object caseDocument)
        {
            return ((DocumentRecord)caseDocument).WSSLMC;
        }

        internal static object GetDxajNr(object caseDocument)
        {
            return ((DocumentRecord)caseDocument).WSNR;
        }

        /// <summary>
        /// Sets the record's own ID; the link field DXAJID has its own setter just below.
        /// </summary>
        internal static void SetDxajWsId(object caseDocument, object value)
        {
            ((DocumentRecord)caseDocument).ID = (string)value;
        }

        /// <summary>
        /// DXAJID is stored as given; nothing here checks that a DocumentInfo with that ID exists.
        /// </summary>
        internal static void SetDxajWsDxajId(object caseDocument, object value)
        {
            ((DocumentRecord)caseDocument).DXAJID = (string)value;
        }

        internal static void SetDxajWsFl(object caseDocument, object value)
        {
            ((DocumentRecord)caseDocument).WSFL = (string)value;
        }

        internal static void SetDxajWsMc(object caseDocument, object value)
        {
            ((DocumentRecord)caseDocument).WSMC = (string)value;
        }

        internal static void SetDxajWsSlmc(object caseDocument, object value)
        {
            ((DocumentRecord)caseDocument).WSSLMC = (string)value;
        }

        internal static void SetDxajWsNr(object caseDocument, object value)
        {
            ((DocumentRecord)caseDocument).WSNR = (string)value;
        }

        internal static void SetDxajWsCreatedBy(object caseDocument, object value)
        {
            ((DocumentRecord)caseDocument).CreatedBy = (string)value;
        }

        internal static void SetDxajWsCreatedByName(object caseDocument, object value)
        {
            ((DocumentRecord)caseDocument).CreatedByName = (string)value;
        }

        internal static void SetDxajWsCreatedDate(object caseDocument, DateTime value)
        {
            ((DocumentRecord)caseDocument).CreatedDate = value;
        }

        internal static void SetDxajWsModifiedBy(object caseDocument, object value)
        {
            ((DocumentRecord)caseDocument).ModifiedBy = (string)value;
        }

        internal static void SetDxajWsModifiedByName(object caseDocument, object value)
        {
            ((DocumentRecord)caseDocument).ModifiedByName = (string)value;
        }

        internal static void SetDxajWsModifiedDate(object caseDocument, DateTime value)
        {
            ((DocumentRecord)caseDocument).ModifiedDate = value;
        }

        /// <summary>
        /// Like SetDxajVersion, the int goes into Version unchanged.
        /// </summary>
        internal static void SetDxajWsVersion(object caseDocument, int value)
        {
            ((DocumentRecord)caseDocument).Version = value;
        }
    }
}
