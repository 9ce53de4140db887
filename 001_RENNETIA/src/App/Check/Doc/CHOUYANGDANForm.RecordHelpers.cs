/*
 * Static helpers for the sampling-sheet form, all taking and returning loosely typed object values
 * that each method casts to the concrete type it needs. Getters read one field from a
 * check-product record, its document or a checked-unit record, and matching setters write a string
 * into the CHOUYANGDAN sheet; join helpers combine several pieces before they reach a setter.
 * Other helpers supply save metadata (new Guid, current time, current user and unit from
 * SysPublicObj, version), add WinForms data bindings, show messages and drive printing through a
 * PrintDocument and PrintDialog. A wrong argument type fails at run time with
 * InvalidCastException.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using RENNETIA.Common;
using RENNETIA.Public;
using TelriRa;
using System.Linq.Expressions;

namespace App.Check.Doc
{
    /// <summary>
    /// 抽样单
    /// </summary>
    public partial class CHOUYANGDANForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Delegates entirely to Startup.Startup2.Prepare and adds nothing of its own.
        /// </summary>
        internal static void RunStartupTasks()
        {
            Startup.Startup2.Prepare();
        }

        /// <summary>
        /// Constant predicate for any place a bool-returning callback is expected; it reads no
        /// state.
        /// </summary>
        internal static bool AlwaysAllow()
        {
            return true;
        }

        /// <summary>
        /// Constant predicate returning false; like AlwaysAllow it reads no state.
        /// </summary>
        internal static bool NeverAllow()
        {
            return false;
        }

        /// <summary>
        /// Returns whatever Resources3.StringTable.Resolve yields for the index, typed as object so
        /// it can go straight into the string-cast setters; a setter will throw if the resolved
        /// value is not a string.
        /// </summary>
        internal static object ProvideValueByIndex(int index)
        {
            return Resources3.StringTable.Resolve(index);
        }

        #region 检验产品 -> 抽样单

        /// <summary>
        /// Each getter in this region casts its argument to CheckProductDoc or CheckProduct and
        /// returns one property. A null argument throws NullReferenceException and a record of the
        /// other type throws InvalidCastException, so document getters and product getters must not
        /// be mixed up.
        /// </summary>
        internal static object GetCheckProductDocId(object doc)
        {
            return ((CheckProductDoc)doc).ID;
        }

        /// <summary>
        /// Each setter casts the sheet to CHOUYANGDAN and the value to string. A null value is
        /// stored as null, but a boxed non-string such as a decimal throws, so numeric fields must
        /// become text before reaching a setter.
        /// </summary>
        internal static void SetSamplingSheetDocId(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).DocID = (string)value;
        }

        internal static object GetCheckProductProducer(object product)
        {
            return ((CheckProduct)product).SCDW;
        }

        internal static void SetSamplingSheetProducerName(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SCDWMC = (string)value;
        }

        internal static object GetCheckProductLocation(object product)
        {
            return ((CheckProduct)product).CZ;
        }

        internal static void SetSamplingSheetProducerLocation(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SCDWCZ = (string)value;
        }

        internal static object GetCheckProductPhone(object product)
        {
            return ((CheckProduct)product).DH;
        }

        internal static void SetSamplingSheetProducerPhone(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SCDWDH = (string)value;
        }

        internal static object GetCheckProductAddress(object product)
        {
            return ((CheckProduct)product).TXDZ;
        }

        internal static void SetSamplingSheetProducerAddress(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SCDWDZ = (string)value;
        }

        internal static object GetCheckProductContact(object product)
        {
            return ((CheckProduct)product).LXR;
        }

        internal static void SetSamplingSheetProducerLegalRep(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SCDWFR = (string)value;
        }

        internal static object GetCheckProductPostCode(object product)
        {
            return ((CheckProduct)product).YB;
        }

        internal static void SetSamplingSheetProducerPostCode(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SCDWYB = (string)value;
        }

        internal static object GetCheckProductName(object product)
        {
            return ((CheckProduct)product).ProductName;
        }

        internal static void SetSamplingSheetProductName(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).ProductName = (string)value;
        }

        internal static object GetCheckProductDocType(object doc)
        {
            return ((CheckProductDoc)doc).ProductType;
        }

        internal static void SetSamplingSheetProductType(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).ProductType = (string)value;
        }

        internal static object GetCheckProductId(object product)
        {
            return ((CheckProduct)product).ID;
        }

        internal static void SetSamplingSheetCheckProductId(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).CheckProductID = (string)value;
        }

        /// <summary>
        /// No setter here takes these four document values directly; to land on the sheet they must
        /// first be combined by one of the join helpers.
        /// </summary>
        internal static object GetCheckProductDocSignature1(object doc)
        {
            return ((CheckProductDoc)doc).QZ1;
        }

        internal static object GetCheckProductDocSignature2(object doc)
        {
            return ((CheckProductDoc)doc).QZ2;
        }

        internal static object GetCheckProductDocCheckNum1(object doc)
        {
            return ((CheckProductDoc)doc).CheckNum1;
        }

        internal static object GetCheckProductDocCheckNum2(object doc)
        {
            return ((CheckProductDoc)doc).CheckNum2;
        }

        /// <summary>
        /// Casts each piece to string before concatenating, and null pieces count as empty. For
        /// example, "A", null, "-", "7" gives "A-7". A boxed number throws instead of being
        /// formatted.
        /// </summary>
        internal static object JoinFourText(object first, object second, object third, object fourth)
        {
            return string.Concat((string)first, (string)second, (string)third, (string)fourth);
        }

        internal static void SetSamplingSheetCheckNum(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).CheckNum = (string)value;
        }

        internal static object GetCheckProductDocInspectionStatus(object doc)
        {
            return ((CheckProductDoc)doc).CCQK;
        }

        internal static void SetSamplingSheetInspectionStatus(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).CCQK = (string)value;
        }

        internal static object GetCheckProductSamplingBase(object product)
        {
            return ((CheckProduct)product).CFZB;
        }

        internal static void SetSamplingSheetSamplingBase(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).CFZB = (string)value;
        }

        internal static object GetCheckProductDocSamplingPlace(object doc)
        {
            return ((CheckProductDoc)doc).CYDD;
        }

        internal static void SetSamplingSheetSamplingPlace(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).CYDD = (string)value;
        }

        internal static object GetCheckProductDocSamplingMethod(object doc)
        {
            return ((CheckProductDoc)doc).CYFS;
        }

        internal static void SetSamplingSheetSamplingMethod(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).CYFS = (string)value;
        }

        /// <summary>
        /// Returns decimal rather than object, so the value cannot pass through the string-cast
        /// setters or JoinTwoText. Only JoinText, which formats objects, can combine it with text.
        /// </summary>
        internal static decimal GetCheckProductDocSamplingBaseQuantity(object doc)
        {
            return ((CheckProductDoc)doc).CYJSSL;
        }

        internal static object GetCheckProductDocSamplingBaseUnit(object doc)
        {
            return ((CheckProductDoc)doc).CYJSDW;
        }

        /// <summary>
        /// Uses the object overload of string.Concat, so each argument is formatted with ToString
        /// under the current culture and nulls become empty. For example, 12.5m and "kg" give
        /// "12.5kg", or "12,5kg" in a comma-decimal culture. This is the only join here that
        /// accepts non-string pieces.
        /// </summary>
        internal static object JoinText(object first, object second)
        {
            return string.Concat(first, second);
        }

        internal static void SetSamplingSheetSamplingBaseText(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).CYJS = (string)value;
        }

        /// <summary>
        /// CYSL is returned as object, and its type is not fixed by this code; if it is not a
        /// string, JoinTwoText will throw on it.
        /// </summary>
        internal static object GetCheckProductDocSampleQuantity(object doc)
        {
            return ((CheckProductDoc)doc).CYSL;
        }

        internal static object GetCheckProductDocSampleUnit(object doc)
        {
            return ((CheckProductDoc)doc).CYSLDW;
        }

        /// <summary>
        /// Unlike JoinText, casts both arguments to string first, so "3" and "kg" give "3kg" and
        /// null plus "kg" gives "kg". A boxed decimal throws InvalidCastException.
        /// </summary>
        internal static object JoinTwoText(object first, object second)
        {
            return string.Concat((string)first, (string)second);
        }

        internal static void SetSamplingSheetSampleQuantity(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).CYSL = (string)value;
        }

        internal static object GetCheckProductLicenseNo(object product)
        {
            return ((CheckProduct)product).ZH;
        }

        internal static void SetSamplingSheetLicenseNo(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).XKDJZH = (string)value;
        }

        internal static object GetCheckProductDocStatus(object doc)
        {
            return ((CheckProductDoc)doc).FYZT;
        }

        internal static void SetSamplingSheetBranchName(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).FZZT = (string)value;
        }

        internal static object GetCheckProductSpecification(object product)
        {
            return ((CheckProduct)product).GGXH;
        }

        internal static void SetSamplingSheetSpecification(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).GGXH = (string)value;
        }

        internal static object GetCheckProductBrand(object product)
        {
            return ((CheckProduct)product).SB;
        }

        internal static void SetSamplingSheetBrand(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SB = (string)value;
        }

        #endregion

        #region 受检单位 -> 抽样单

        /// <summary>
        /// Getters in this region cast to CheckObjectForDoc, with the same null and wrong-type
        /// failures as the product getters.
        /// </summary>
        internal static object GetCheckObjectEnterpriseName(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).QYMDMC;
        }

        internal static void SetSamplingSheetSampledUnitName(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SJDWMC = (string)value;
        }

        internal static object GetCheckObjectPhone(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).DH;
        }

        internal static void SetSamplingSheetSampledUnitPhoneFax(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SJDWDHCZ = (string)value;
        }

        internal static object GetCheckObjectAddress(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).DZ;
        }

        internal static void SetSamplingSheetSampledUnitAddress(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SJDWDZ = (string)value;
        }

        internal static object GetCheckObjectLegalPerson(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).FRFZR;
        }

        internal static void SetSamplingSheetSampledUnitLegalRep(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SJDWFR = (string)value;
        }

        internal static object GetCheckObjectContact(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).LXR;
        }

        internal static void SetSamplingSheetSampledUnitContact(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SJDWLXR = (string)value;
        }

        internal static object GetCheckObjectPostCode(object checkObject)
        {
            return ((CheckObjectForDoc)checkObject).YB;
        }

        internal static void SetSamplingSheetSampledUnitPostCode(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SJDWYB = (string)value;
        }

        #endregion

        #region 样品信息 -> 抽样单

        /// <summary>
        /// This region draws from both sources: the executed standard comes from CheckProduct,
        /// while the other values come from CheckProductDoc.
        /// </summary>
        internal static object GetCheckProductDocProductionBatch(object doc)
        {
            return ((CheckProductDoc)doc).SCRQPH;
        }

        internal static void SetSamplingSheetProductionBatch(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SCRQPH = (string)value;
        }

        internal static object GetCheckProductDocUsePlace(object doc)
        {
            return ((CheckProductDoc)doc).SYDD;
        }

        internal static void SetSamplingSheetUsePlace(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SYDD = (string)value;
        }

        internal static object GetCheckProductDocProductionDate(object doc)
        {
            return ((CheckProductDoc)doc).SYJZRQ;
        }

        internal static void SetSamplingSheetProductionDate(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).SYJZRQ = (string)value;
        }

        /// <summary>
        /// Like the sampling-base quantity, this returns decimal and must be turned into text, for
        /// example via JoinText with the currency unit, before SetSamplingSheetUnitPrice will
        /// accept it.
        /// </summary>
        internal static decimal GetCheckProductDocUnitPrice(object doc)
        {
            return ((CheckProductDoc)doc).XSDJ;
        }

        internal static object GetCheckProductDocUnitPriceCurrency(object doc)
        {
            return ((CheckProductDoc)doc).XSDJDW;
        }

        internal static void SetSamplingSheetUnitPrice(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).XSDJ = (string)value;
        }

        internal static object GetCheckProductExecutedStandard(object product)
        {
            return ((CheckProduct)product).ZXBZ;
        }

        internal static void SetSamplingSheetExecutedStandard(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).ZXBZ = (string)value;
        }

        internal static object GetCheckProductDocQualityGrade(object doc)
        {
            return ((CheckProductDoc)doc).ZLDJ;
        }

        internal static void SetSamplingSheetQualityGrade(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).ZLDJ = (string)value;
        }

        internal static object GetCheckProductDocQualityCertificate(object doc)
        {
            return ((CheckProductDoc)doc).ZLBZQ;
        }

        internal static void SetSamplingSheetQualityCertificate(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).ZLBZQ = (string)value;
        }

        #endregion

        #region 绑定

        /// <summary>
        /// Returns the control's binding collection as object so it can be passed as the first
        /// argument of AddControlBinding; a non-Control throws.
        /// </summary>
        internal static object GetControlDataBindings(object control)
        {
            return ((Control)control).DataBindings;
        }

        /// <summary>
        /// Creates and returns the new Binding. WinForms throws ArgumentException if the control
        /// already has a binding for the same property, or if dataMember does not resolve on the
        /// data source. A second call for one property therefore needs the old binding removed
        /// first.
        /// </summary>
        internal static object AddControlBinding(object bindings, object propertyName, object dataSource, object dataMember)
        {
            return ((ControlBindingsCollection)bindings).Add((string)propertyName, dataSource, (string)dataMember);
        }

        #endregion

        #region 保存

        /// <summary>
        /// Returns the sheet ID as object so it can go directly into IsEmptyText or other
        /// object-based helpers.
        /// </summary>
        internal static object GetSamplingSheetId(object sheet)
        {
            return ((CHOUYANGDAN)sheet).ID;
        }

        /// <summary>
        /// True for null or "" only, so a whitespace ID such as " " counts as present. A non-string
        /// argument throws.
        /// </summary>
        internal static bool IsEmptyText(object text)
        {
            return string.IsNullOrEmpty((string)text);
        }

        /// <summary>
        /// Returns a fresh random Guid on each call as a struct. It must be turned into text before
        /// ReplaceText, whose string cast would throw on a boxed Guid.
        /// </summary>
        internal static Guid CreateGuid()
        {
            return Guid.NewGuid();
        }

        /// <summary>
        /// Replaces every occurrence, not just the first. A null or empty oldValue throws, and a
        /// null newValue deletes the matches, so "a-b-c" with "-" and null gives "abc".
        /// </summary>
        internal static object ReplaceText(object text, object oldValue, object newValue)
        {
            return ((string)text).Replace((string)oldValue, (string)newValue);
        }

        internal static void SetSamplingSheetId(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).ID = (string)value;
        }

        /// <summary>
        /// Local machine time, not UTC, so created and modified stamps follow the machine's clock
        /// and time zone.
        /// </summary>
        internal static DateTime GetCurrentTime()
        {
            return DateTime.Now;
        }

        /// <summary>
        /// Takes DateTime directly, so GetCurrentTime can feed it without boxing.
        /// </summary>
        internal static void SetSamplingSheetCreatedDate(object sheet, DateTime value)
        {
            ((CHOUYANGDAN)sheet).CreatedDate = value;
        }

        /// <summary>
        /// Reads SysPublicObj.CurrentUser at call time. If no user is set, GetUserName and
        /// GetUserCode throw NullReferenceException on the cast result.
        /// </summary>
        internal static object GetCurrentUser()
        {
            return SysPublicObj.CurrentUser;
        }

        internal static object GetUserName(object user)
        {
            return ((User)user).UserName;
        }

        internal static void SetSamplingSheetCreatedByName(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).CreatedByName = (string)value;
        }

        internal static object GetUserCode(object user)
        {
            return ((User)user).Code;
        }

        internal static void SetSamplingSheetCreatedBy(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).CreatedBy = (string)value;
        }

        /// <summary>
        /// The modified-by, modified-date and modified-by-name setters mirror the created ones and
        /// follow the same casts.
        /// </summary>
        internal static void SetSamplingSheetModifiedBy(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).ModifiedBy = (string)value;
        }

        internal static void SetSamplingSheetModifiedDate(object sheet, DateTime value)
        {
            ((CHOUYANGDAN)sheet).ModifiedDate = value;
        }

        internal static void SetSamplingSheetModifiedByName(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).ModifiedByName = (string)value;
        }

        /// <summary>
        /// Version is an int in both directions, so arithmetic on it needs no cast; neither method
        /// changes the value by itself.
        /// </summary>
        internal static void SetSamplingSheetVersion(object sheet, int value)
        {
            ((CHOUYANGDAN)sheet).Version = value;
        }

        internal static int GetSamplingSheetVersion(object sheet)
        {
            return ((CHOUYANGDAN)sheet).Version;
        }

        /// <summary>
        /// Reads SysPublicObj.DWInfo at call time; GetUnitInfoId casts it to DwInfo, so a missing
        /// unit makes it throw.
        /// </summary>
        internal static object GetUnitInfo()
        {
            return SysPublicObj.DWInfo;
        }

        internal static object GetUnitInfoId(object unitInfo)
        {
            return ((DwInfo)unitInfo).DWID;
        }

        internal static void SetSamplingSheetUnitId(object sheet, object value)
        {
            ((CHOUYANGDAN)sheet).DWID = (string)value;
        }

        /// <summary>
        /// Forwards to PublicObj.ShowMsg; a non-string message throws on the cast before anything
        /// is shown.
        /// </summary>
        internal static void ShowMessage(object message)
        {
            PublicObj.ShowMsg((string)message);
        }

        /// <summary>
        /// Casts to Exception before forwarding, so only exception objects are accepted.
        /// </summary>
        internal static void ShowError(object exception)
        {
            PublicObj.ShowError((Exception)exception);
        }

        #endregion

        #region 打印

        /// <summary>
        /// The handler must be exactly a PrintPageEventHandler. Print raises PrintPage only to
        /// handlers already attached, so this must run before PrintDocument; attaching twice draws
        /// each page through both copies.
        /// </summary>
        internal static void AddPrintPageHandler(object document, object handler)
        {
            ((System.Drawing.Printing.PrintDocument)document).PrintPage += (System.Drawing.Printing.PrintPageEventHandler)handler;
        }

        /// <summary>
        /// Assigning Document makes the dialog edit that document's PrinterSettings, so a printer
        /// chosen in the dialog applies when Print later runs.
        /// </summary>
        internal static void SetPrintDialogDocument(object dialog, object document)
        {
            ((PrintDialog)dialog).Document = (System.Drawing.Printing.PrintDocument)document;
        }

        /// <summary>
        /// Shows the dialog modally and returns the user's choice, such as OK or Cancel; nothing is
        /// printed here.
        /// </summary>
        internal static DialogResult ShowCommonDialog(object dialog)
        {
            return ((CommonDialog)dialog).ShowDialog();
        }

        /// <summary>
        /// Synchronously raises PrintPage through the attached handlers until one reports no more
        /// pages.
        /// </summary>
        internal static void PrintDocument(object document)
        {
            ((System.Drawing.Printing.PrintDocument)document).Print();
        }

        /// <summary>
        /// Closes the given form; a non-Form argument throws on the cast.
        /// </summary>
        internal static void CloseForm(object form)
        {
            ((Form)form).Close();
        }

        #endregion
    }
}
