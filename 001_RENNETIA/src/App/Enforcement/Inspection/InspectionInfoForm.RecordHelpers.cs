/*
 * Exposes the form's record, control and printing operations as static helpers that take and
 * return plain object values and cast them to the concrete type each one needs. Record helpers
 * copy values between the shared unit (SysPublicObj.DWInfo), the shared current user, a
 * CheckObject and a BasicInfo record, which covers IDs, creator and modifier stamps and the
 * version number. Control, grid, binding and dialog helpers each wrap a single WinForms or
 * DevExpress call. The print helpers attach a PrintPage handler, hand the PrintDocument to a
 * PrintDialog, and draw text on the page Graphics while printing. A wrong argument type fails at
 * the cast with InvalidCastException, before any member is touched.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraNavBar;
using System.Collections;
using DevExpress.XtraEditors;
using TelriRa;
using RENNETIA.Common;
using System.ServiceModel;
using TelriRa;
using RENNETIA.Public;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit.API.Native;
using DevExpress.XtraGrid;
using RENNETIA.CheckObjectManage;
using DevExpress.XtraGrid.Views.Grid;
using System.Management;

namespace App.Enforcement.Inspection
{
    public partial class InspectionInfoForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Only a CheckedComboBoxEdit reaches Tools.CreateZFRYChkBox; any other editor throws at
        /// the cast.
        /// </summary>
        internal static void CreateCheckedBoxes(object edit)
        {
            Tools.CreateZFRYChkBox((CheckedComboBoxEdit)edit);
        }

        /// <summary>
        /// Returns the shared unit object itself, so GetUnitCode, GetUnitCategory, GetUnitId and
        /// GetUnitName all read from that same instance.
        /// </summary>
        internal static object GetUnitInfo()
        {
            return SysPublicObj.DWInfo;
        }

        /// <summary>
        /// Pairs with SetBasicCode: read XZQHJC from the unit, then write it onto the record. A
        /// null unit throws NullReferenceException at the field read.
        /// </summary>
        internal static object GetUnitCode(object unit)
        {
            return ((DwInfo)unit).XZQHJC;
        }

        /// <summary>
        /// The string cast lets null through and stores it, but a non-string value such as a boxed
        /// int throws InvalidCastException; each setter here that casts its value to string follows
        /// this rule.
        /// </summary>
        internal static void SetBasicCode(object info, object value)
        {
            ((BasicInfo)info).XZQHJC = (string)value;
        }

        /// <summary>
        /// Same copy pattern as the code above, for CFJGJC, feeding SetBasicCategory.
        /// </summary>
        internal static object GetUnitCategory(object unit)
        {
            return ((DwInfo)unit).CFJGJC;
        }

        internal static void SetBasicCategory(object info, object value)
        {
            ((BasicInfo)info).CFJGJC = (string)value;
        }

        /// <summary>
        /// Local machine time, not UTC, so every stamp taken from it depends on the machine's clock
        /// and time zone.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Whatever Resources3.StringTable.Resolve returns for the key is passed back as object, so
        /// callers cast it to the type they need.
        /// </summary>
        internal static object LookupValue(int key)
        {
            return Resources3.StringTable.Resolve(key);
        }

        /// <summary>
        /// CFRQ is held as text. GetBasicDate reads it back and ParseDateTime converts it, so the
        /// stored text must be parseable under the current culture.
        /// </summary>
        internal static void SetBasicDate(object info, object value)
        {
            ((BasicInfo)info).CFRQ = (string)value;
        }

        internal static void SetBasicYear(object info, object value)
        {
            ((BasicInfo)info).NF = (string)value;
        }

        /// <summary>
        /// Both null and "" count as empty; whitespace-only text such as " " does not.
        /// </summary>
        internal static bool IsTextEmpty(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        internal static object GetPartyId(object info)
        {
            return ((BasicInfo)info).DSRID;
        }

        /// <summary>
        /// Assigning DataSource replaces the grid's source; RefreshGridData is the call for a
        /// source that was changed in place.
        /// </summary>
        internal static void BindGridData(object grid, object dataSource)
        {
            ((GridControl)grid).DataSource = dataSource;
        }

        internal static object GetDataBindings(object control)
        {
            return ((Control)control).DataBindings;
        }

        /// <summary>
        /// The bindings must be the ControlBindingsCollection from GetDataBindings. WinForms
        /// rejects a second binding to the same control property with ArgumentException.
        /// </summary>
        internal static void AddDataBinding(object bindings, object binding)
        {
            ((ControlBindingsCollection)bindings).Add((Binding)binding);
        }

        /// <summary>
        /// Blocks until the form closes, then returns the DialogResult it closed with.
        /// </summary>
        internal static DialogResult ShowFormDialog(object form)
        {
            return ((Form)form).ShowDialog();
        }

        internal static void SetControlText(object control, object text)
        {
            ((Control)control).Text = (string)text;
        }

        internal static void SetWfFlag(object info, object value)
        {
            ((BasicInfo)info).WFFG = (string)value;
        }

        /// <summary>
        /// Code and text for the violation are set by separate helpers, so a caller changing one
        /// has to set the other to keep them matching.
        /// </summary>
        internal static void SetViolationCode(object info, object value)
        {
            ((BasicInfo)info).WFXWCode = (string)value;
        }

        internal static void SetViolation(object info, object value)
        {
            ((BasicInfo)info).WFXW = (string)value;
        }

        internal static object GetBasicCode(object info)
        {
            return ((BasicInfo)info).XZQHJC;
        }

        internal static object GetBasicCategory(object info)
        {
            return ((BasicInfo)info).CFJGJC;
        }

        internal static object GetBasicYear(object info)
        {
            return ((BasicInfo)info).NF;
        }

        /// <summary>
        /// XH is returned as an int rather than boxed in object like the other getters.
        /// </summary>
        internal static int GetSerialNumber(object info)
        {
            return ((BasicInfo)info).XH;
        }

        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// Hashtable.Add throws ArgumentException on a duplicate key and ArgumentNullException on a
        /// null key; it never overwrites.
        /// </summary>
        internal static void AddHashEntry(object table, object key, object value)
        {
            ((Hashtable)table).Add(key, value);
        }

        internal static object GetBasicId(object info)
        {
            return ((BasicInfo)info).ID;
        }

        /// <summary>
        /// Returns a Guid struct, but SetBasicId casts its value to string, so the Guid has to
        /// become text first; passing the boxed Guid throws.
        /// </summary>
        internal static Guid CreateGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Replaces every occurrence: "a-b-c" with "-" → "" gives "abc". A null oldValue throws
        /// ArgumentNullException, an empty oldValue throws ArgumentException, and a null newValue
        /// removes the matches.
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetBasicId(object info, object value)
        {
            ((BasicInfo)info).ID = (string)value;
        }

        /// <summary>
        /// Unlike CFRQ, the created and modified dates are stored as DateTime values.
        /// </summary>
        internal static void SetCreatedDate(object info, DateTime value)
        {
            ((BasicInfo)info).CreatedDate = value;
        }

        /// <summary>
        /// Shared current user: GetUserCode feeds SetCreatedBy/SetModifiedBy and GetUserName feeds
        /// the name fields.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        internal static void SetCreatedBy(object info, object value)
        {
            ((BasicInfo)info).CreatedBy = (string)value;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        internal static void SetCreatedByName(object info, object value)
        {
            ((BasicInfo)info).CreatedByName = (string)value;
        }

        internal static void SetModifiedDate(object info, DateTime value)
        {
            ((BasicInfo)info).ModifiedDate = value;
        }

        internal static void SetModifiedBy(object info, object value)
        {
            ((BasicInfo)info).ModifiedBy = (string)value;
        }

        /// <summary>
        /// The name a record is stamped with as modifier: the user's own name, as for the creator.
        /// </summary>
        internal static object GetModifiedByName(object user)
        {
            return ((User)user).UserName;
        }

        internal static void SetModifiedByName(object info, object value)
        {
            ((BasicInfo)info).ModifiedByName = (string)value;
        }

        /// <summary>
        /// No range check or increment happens here; moving from 3 to 4 means reading with
        /// GetVersion and writing the new number back.
        /// </summary>
        internal static void SetVersion(object info, int value)
        {
            ((BasicInfo)info).Version = value;
        }

        internal static int GetVersion(object info)
        {
            return ((BasicInfo)info).Version;
        }

        internal static object GetBasicUnitId(object info)
        {
            return ((BasicInfo)info).DWID;
        }

        /// <summary>
        /// Counterpart of GetBasicUnitId: the unit's DWID is copied onto the record through
        /// SetBasicUnitId.
        /// </summary>
        internal static object GetUnitId(object unit)
        {
            return ((DwInfo)unit).DWID;
        }

        internal static void SetBasicUnitId(object info, object value)
        {
            ((BasicInfo)info).DWID = (string)value;
        }

        internal static object GetEnforcer(object info)
        {
            return ((BasicInfo)info).ZFRY;
        }

        /// <summary>
        /// Splits on any one of the given characters and keeps empty entries: "A,,B" split on ','
        /// gives "A", "", "B". The separators must be a char[].
        /// </summary>
        internal static object SplitText(object text, object separators)
        {
            return ((string)text).Split((char[])separators);
        }

        internal static void SetEnforcer1(object info, object value)
        {
            ((BasicInfo)info).ZFRY1 = (string)value;
        }

        /// <summary>
        /// The looked-up value is what SetEnforcerNumber1 and SetEnforcerNumber2 store beside the
        /// matching ZFRY1 and ZFRY2 names.
        /// </summary>
        internal static object LookupEnforcerCertificate(object userName)
        {
            return Tools.GetUserZjhByName((string)userName);
        }

        internal static void SetEnforcerNumber1(object info, object value)
        {
            ((BasicInfo)info).ZFRYZH1 = (string)value;
        }

        internal static void SetEnforcer2(object info, object value)
        {
            ((BasicInfo)info).ZFRY2 = (string)value;
        }

        internal static void SetEnforcerNumber2(object info, object value)
        {
            ((BasicInfo)info).ZFRYZH2 = (string)value;
        }

        internal static object GetCheckObjectId(object checkObject)
        {
            return ((CheckObject)checkObject).ID;
        }

        internal static void SetPartyId(object info, object value)
        {
            ((BasicInfo)info).DSRID = (string)value;
        }

        /// <summary>
        /// The argument must be an Exception; anything else throws at the cast, before
        /// PublicObj.ShowError is reached.
        /// </summary>
        internal static void ShowError(object exception)
        {
            PublicObj.ShowError((Exception)exception);
        }

        internal static void SetDocState(object info, object value)
        {
            ((BasicInfo)info).DocState = (string)value;
        }

        internal static void ShowControl(object control)
        {
            ((Control)control).Show();
        }

        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        internal static object GetControlText(object control)
        {
            return ((Control)control).Text;
        }

        /// <summary>
        /// Requires a CheckObjectForm. It returns whatever CurrentCheckObject holds at the moment
        /// of the call, and its ID can then be copied with GetCheckObjectId and SetPartyId.
        /// </summary>
        internal static object GetFormParty(object form)
        {
            return ((CheckObjectForm)form).CurrentCheckObject;
        }

        internal static void RefreshGridData(object grid)
        {
            ((GridControl)grid).RefreshDataSource();
        }

        /// <summary>
        /// Ordinal, case-sensitive value comparison: two nulls are equal, null and "" are not, and
        /// "a" differs from "A".
        /// </summary>
        internal static bool IsSameText(object first, object second)
        {
            return (string)first == (string)second;
        }

        internal static void SetColumnCaption(object column, object caption)
        {
            ((GridColumn)column).Caption = (string)caption;
        }

        internal static void SetColumnVisible(object column, bool visible)
        {
            ((GridColumn)column).Visible = visible;
        }

        /// <summary>
        /// Each call adds the handler again, and Print raises PrintPage for every attached handler,
        /// so adding twice draws each page twice.
        /// </summary>
        internal static void AddPrintPageHandler(object document, object handler)
        {
            ((PrintDocument)document).PrintPage += (PrintPageEventHandler)handler;
        }

        /// <summary>
        /// The dialog must be a PrintDialog; the document set here is what its printer choice
        /// applies to.
        /// </summary>
        internal static void SetPrintDocument(object dialog, object document)
        {
            ((PrintDialog)dialog).Document = (PrintDocument)document;
        }

        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        internal static void StartPrinting(object document)
        {
            ((PrintDocument)document).Print();
        }

        /// <summary>
        /// The Graphics belongs to the page being printed and is only usable inside the PrintPage
        /// handler.
        /// </summary>
        internal static object GetPrintGraphics(object args)
        {
            return ((PrintPageEventArgs)args).Graphics;
        }

        /// <summary>
        /// Changes the units that later draw coordinates use: with GraphicsUnit.Millimeter, x = 20
        /// means 20 mm from the page origin.
        /// </summary>
        internal static void SetPrintPageUnit(object graphics, GraphicsUnit unit)
        {
            ((Graphics)graphics).PageUnit = unit;
        }

        internal static object GetUnitName(object unit)
        {
            return ((DwInfo)unit).DWMC;
        }

        internal static int GetTextLength(object text)
        {
            return ((string)text).Length;
        }

        internal static object GetBlackBrush()
        {
            return Brushes.Black;
        }

        /// <summary>
        /// Draws at a single point with no wrapping; DrawTextInRect wraps the text inside a
        /// rectangle instead.
        /// </summary>
        internal static void DrawTextAt(object graphics, object text, object font, object brush, float x, float y, object format)
        {
            ((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, x, y, (StringFormat)format);
        }

        /// <summary>
        /// Needs an object[]. Nulls become empty and other values use ToString, so {"A", 5, null}
        /// gives "A5".
        /// </summary>
        internal static object ConcatObjects(object values)
        {
            return string.Concat((object[])values);
        }

        internal static object GetCheckCategory(object checkObject)
        {
            return ((CheckObject)checkObject).DXLB;
        }

        internal static object GetCompanyName(object checkObject)
        {
            return ((CheckObject)checkObject).QYMDMC;
        }

        internal static void DrawTextInRect(object graphics, object text, object font, object brush, RectangleF layout, object format)
        {
            ((Graphics)graphics).DrawString((string)text, (Font)font, (Brush)brush, layout, (StringFormat)format);
        }

        internal static object GetResponsiblePerson(object checkObject)
        {
            return ((CheckObject)checkObject).FRFZR;
        }

        internal static object GetAddress(object checkObject)
        {
            return ((CheckObject)checkObject).DZ;
        }

        internal static object GetPhoneNumber(object checkObject)
        {
            return ((CheckObject)checkObject).DH;
        }

        internal static object GetGender(object checkObject)
        {
            return ((CheckObject)checkObject).XB;
        }

        internal static object GetAge(object checkObject)
        {
            return ((CheckObject)checkObject).NL;
        }

        /// <summary>
        /// A null on either side is treated as empty, so null + "x" gives "x".
        /// </summary>
        internal static object JoinStrings(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static object GetIdCardNumber(object checkObject)
        {
            return ((CheckObject)checkObject).SFZ;
        }

        internal static object GetViolationSummary(object info)
        {
            return ((BasicInfo)info).WFSS;
        }

        /// <summary>
        /// The value is passed to Tools.ExtractTextFromBytes without any cast, so no type check
        /// happens here.
        /// </summary>
        internal static object FormatValue(object value)
        {
            return Tools.ExtractTextFromBytes(value);
        }

        internal static object GetPunishmentBasis(object info)
        {
            return ((BasicInfo)info).CFYJNR;
        }

        internal static object TrimLineEnding(object text)
        {
            return Tools.RemoveEndRN((string)text);
        }

        internal static object GetTimeLimit(object info)
        {
            return ((BasicInfo)info).GZSX;
        }

        internal static object GetOnlineSubmitFlag(object info)
        {
            return ((BasicInfo)info).SFDCZX;
        }

        internal static object GetBasicDate(object info)
        {
            return ((BasicInfo)info).CFRQ;
        }

        /// <summary>
        /// Parses with the current culture. Null throws ArgumentNullException and unrecognised text
        /// throws FormatException.
        /// </summary>
        internal static DateTime ParseDateTime(object text)
        {
            return DateTime.Parse((string)text);
        }

        internal static void ReleaseResource(object resource)
        {
            ((IDisposable)resource).Dispose();
        }

        /// <summary>
        /// Reaches the form's protected Dispose(bool), which is callable only because this helper
        /// is a member of the same class.
        /// </summary>
        internal static void DisposeForm(object form, bool disposing)
        {
            ((InspectionInfoForm)form).Dispose(disposing);
        }

        /// <summary>
        /// SuspendLayout only takes effect until ResumeLayout is called; nothing here resumes it,
        /// so the caller has to.
        /// </summary>
        internal static void PauseLayout(object control)
        {
            ((Control)control).SuspendLayout();
        }

        /// <summary>
        /// BeginInit has to be matched by EndInit on the same component, and nothing here calls
        /// EndInit.
        /// </summary>
        internal static void BeginInitialization(object component)
        {
            ((ISupportInitialize)component).BeginInit();
        }

        internal static object GetComboBoxProperties(object edit)
        {
            return ((ComboBoxEdit)edit).Properties;
        }

        internal static object GetButtonEditProperties(object edit)
        {
            return ((ButtonEdit)edit).Properties;
        }

        internal static object GetMemoProperties(object edit)
        {
            return ((MemoExEdit)edit).Properties;
        }

        internal static object GetDateEditProperties(object edit)
        {
            return ((DateEdit)edit).Properties;
        }

        /// <summary>
        /// Expects the repository item that GetDateEditProperties returns, not the DateEdit control
        /// itself.
        /// </summary>
        internal static object GetCalendarTimeProperties(object item)
        {
            return ((DevExpress.XtraEditors.Repository.RepositoryItemDateEdit)item).CalendarTimeProperties;
        }

        internal static object GetCheckedComboProperties(object edit)
        {
            return ((CheckedComboBoxEdit)edit).Properties;
        }

        internal static object GetTextEditProperties(object edit)
        {
            return ((TextEdit)edit).Properties;
        }

        /// <summary>
        /// Same as PauseLayout but requires an XtraForm, and it likewise needs a later
        /// ResumeLayout.
        /// </summary>
        internal static void PauseFormLayout(object form)
        {
            ((XtraForm)form).SuspendLayout();
        }

        /// <summary>
        /// Requires a LabelControl; the Appearance object is returned as is, so changes made
        /// through it apply to the label.
        /// </summary>
        internal static object GetLabelAppearance(object label)
        {
            return ((LabelControl)label).Appearance;
        }
    }
}
