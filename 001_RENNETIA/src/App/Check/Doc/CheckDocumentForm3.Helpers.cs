/*
 * Collects one-line static wrappers that the form's other parts call instead of reaching the
 * platform, the shared session objects and the record classes directly. The first group wraps
 * strings, GUIDs, the clock and error display. The next reads the unit and the user from
 * SysPublicObj. The rest read fields of CheckNCPProductDoc, CheckProduct and CheckObjectForDoc and
 * write fields of CheckDocument, so copying a source record into a document is a chain of Get and
 * Set calls. Every record accessor dereferences its argument without a check, so a null record
 * throws NullReferenceException. MessageHelper shows one message box.
 */
using System;
using DevExpress.XtraEditors;
using RENNETIA.Public;
using TelriRa;

namespace App.Check.Doc
{
    /// <summary>
    /// The small helpers CheckDocumentForm3 calls: hidden strings, the current user and unit, and the fields of the
    /// documents it copies from and writes to.
    /// </summary>
    public partial class CheckDocumentForm3
    {
        /// <summary>
        /// The only instance member here; the index goes straight to
        /// Resources3.StringTable.Resolve, so what an index maps to, and what an out-of-range index
        /// does, rests with that table.
        /// </summary>
        private string GetItemByIndex(int a) { return Resources3.StringTable.Resolve(a); }
        /// <summary>
        /// True for null, "" and whitespace-only text such as " \t", so it can guard ReplaceText,
        /// which throws when its source is null.
        /// </summary>
        internal static bool IsNullOrBlank(string a) { return string.IsNullOrWhiteSpace(a); }
        /// <summary>
        /// Each call returns a new random GUID; nothing here formats it.
        /// </summary>
        internal static Guid CreateNewGuid() { return Guid.NewGuid(); }
        /// <summary>
        /// Follows string.Replace: a null or empty oldValue throws, and a null newValue removes the
        /// matches; ReplaceText("a-b-c", "-", "") gives "abc".
        /// </summary>
        internal static string ReplaceText(string a, string oldValue, string newValue) { return a.Replace(oldValue, newValue); }
        /// <summary>
        /// Local time, not UTC, so any created or modified date stamped from it below is local.
        /// </summary>
        internal static DateTime GetCurrentDateTime() { return DateTime.Now; }
        /// <summary>
        /// Hands the exception to PublicObj.ShowError and returns without rethrowing, so the caller
        /// carries on after it.
        /// </summary>
        internal static void ExceptionDeal(Exception ex) { RENNETIA.Common.PublicObj.ShowError(ex); }
        /// <summary>
        /// string.Concat on objects turns null into empty text: ConcatenateTwo("No.", 7) gives
        /// "No.7" and ConcatenateTwo(null, 7) gives "7".
        /// </summary>
        internal static string ConcatenateTwo(object a, object b) { return string.Concat(a, b); }
        internal static string ConcatenateTwoStrings(string a, string b) { return string.Concat(a, b); }
        /// <summary>
        /// Null arguments count as empty strings, as in the two-argument forms.
        /// </summary>
        internal static string ConcatenateFourStrings(string a, string b, string c, string d) { return string.Concat(a, b, c, d); }

        /// <summary>
        /// Reads SysPublicObj.DWInfo on every call with no caching, so it returns whatever unit is
        /// current at that moment; the getters below take its result.
        /// </summary>
        internal static DwInfo GetUnitInfo() { return SysPublicObj.DWInfo; }
        internal static string GetFax(DwInfo a) { return a.CZ; }
        internal static string GetEmail(DwInfo a) { return a.EMAIL; }
        internal static string GetPhone(DwInfo a) { return a.DH; }
        internal static string GetUnitName(DwInfo a) { return a.DWMC; }
        internal static string GetAddress(DwInfo a) { return a.DZ; }
        internal static string GetPostalCode(DwInfo a) { return a.YB; }
        internal static string GetUnitCode(DwInfo a) { return a.ID; }
        /// <summary>
        /// Like GetUnitInfo, reads SysPublicObj.CurrentUser afresh on each call.
        /// </summary>
        internal static User GetCurrentUser() { return SysPublicObj.CurrentUser; }
        internal static string GetUserName(User a) { return a.UserName; }
        internal static string GetUserCode(User a) { return a.Code; }

        internal static string GetDocumentProductId(CheckNCPProductDoc a) { return a.ID; }
        internal static string GetProductSpec(CheckNCPProductDoc a) { return a.BS; }
        internal static string GetProductRemark(CheckNCPProductDoc a) { return a.BZ; }
        internal static string GetProductQualityNote(CheckNCPProductDoc a) { return a.CPRZQK; }
        internal static string GetSampleQuantity(CheckNCPProductDoc a) { return a.CYCS; }
        /// <summary>
        /// Unlike its neighbours this returns a decimal, while SetDetectionFee on CheckDocument
        /// takes a string, so copying the value needs a conversion such as ConcatenateTwo(fee,
        /// null), which formats it in the current culture.
        /// </summary>
        internal static decimal GetDetectionFee(CheckNCPProductDoc a) { return a.CYJS; }
        internal static string GetDetectionFeeUnit(CheckNCPProductDoc a) { return a.CYJSDW; }
        internal static string GetSampleCount(CheckNCPProductDoc a) { return a.CYSL; }
        internal static string GetSampleCountUnit(CheckNCPProductDoc a) { return a.CYSLDW; }
        internal static string GetUnitPrice(CheckNCPProductDoc a) { return a.DJ; }
        internal static string GetSealMark1(CheckNCPProductDoc a) { return a.QZ1; }
        internal static string GetSealMark2(CheckNCPProductDoc a) { return a.QZ2; }
        internal static string GetCheckNumber1(CheckNCPProductDoc a) { return a.CheckNum1; }
        internal static string GetCheckNumber2(CheckNCPProductDoc a) { return a.CheckNum2; }
        internal static string GetCertificateNumber(CheckNCPProductDoc a) { return a.ZSBH; }
        internal static string GetProductionBatch(CheckNCPProductDoc a) { return a.SCRQPH; }

        /// <summary>
        /// Several of these CheckProduct getters share names with CheckDocument setters below
        /// (GetModelSpec and SetModelSpec, GetProductName and SetProductName), which pair them for
        /// a copy.
        /// </summary>
        internal static string GetCheckProductId(CheckProduct a) { return a.ID; }
        internal static string GetModelSpec(CheckProduct a) { return a.GGXH; }
        internal static string GetProductName(CheckProduct a) { return a.ProductName; }
        internal static string GetProductType(CheckProduct a) { return a.ProductType; }
        internal static string GetEquipment(CheckProduct a) { return a.SB; }
        internal static string GetExecutionStandard(CheckProduct a) { return a.ZXBZ; }
        internal static string GetProductFax(CheckProduct a) { return a.CZ; }
        internal static string GetProductPhone(CheckProduct a) { return a.DH; }
        internal static string GetProductContact(CheckProduct a) { return a.LXR; }
        internal static string GetSampleUnit(CheckProduct a) { return a.SCDW; }
        internal static string GetProductMailAddress(CheckProduct a) { return a.TXDZ; }
        internal static string GetProductPostalCode(CheckProduct a) { return a.YB; }

        internal static string GetObjectFax(CheckObjectForDoc a) { return a.CZ; }
        internal static string GetObjectPhone(CheckObjectForDoc a) { return a.DH; }
        internal static string GetPersonInCharge(CheckObjectForDoc a) { return a.FRFZR; }
        internal static string GetObjectUnitName(CheckObjectForDoc a) { return a.QYMDMC; }
        internal static string GetObjectAddress(CheckObjectForDoc a) { return a.DZ; }
        internal static string GetObjectPostalCode(CheckObjectForDoc a) { return a.YB; }

        /// <summary>
        /// Of the CheckDocument accessors, only ID and Version can be read back; every other field
        /// here is write-only through these helpers.
        /// </summary>
        internal static string GetId(CheckDocument a) { return a.ID; }
        internal static void SetId(CheckDocument a, string v) { a.ID = v; }
        internal static int GetRevision(CheckDocument a) { return a.Version; }
        internal static void SetRevision(CheckDocument a, int v) { a.Version = v; }
        /// <summary>
        /// The By and ByName setters come in pairs, matching the code and name getters of User
        /// above.
        /// </summary>
        internal static void SetCreatedBy(CheckDocument a, string v) { a.CreatedBy = v; }
        internal static void SetCreatedByName(CheckDocument a, string v) { a.CreatedByName = v; }
        internal static void SetCreatedDate(CheckDocument a, DateTime v) { a.CreatedDate = v; }
        internal static void SetModifiedBy(CheckDocument a, string v) { a.ModifiedBy = v; }
        internal static void SetModifiedByName(CheckDocument a, string v) { a.ModifiedByName = v; }
        internal static void SetModifiedDate(CheckDocument a, DateTime v) { a.ModifiedDate = v; }
        /// <summary>
        /// Writes DWID, the value a caller can take from GetUnitCode, which reads DwInfo.ID.
        /// </summary>
        internal static void SetUnitCode(CheckDocument a, string v) { a.DWID = v; }
        internal static void SetDocumentId(CheckDocument a, string v) { a.DocID = v; }
        internal static void SetRemarkText(CheckDocument a, string v) { a.BZSM = v; }
        /// <summary>
        /// The setters from here to SetSubmitterPhone write the CYDW group, then the SJR group, of
        /// the document.
        /// </summary>
        internal static void SetContractorFax(CheckDocument a, string v) { a.CYDWCZ = v; }
        internal static void SetContractorEmail(CheckDocument a, string v) { a.CYDWEMAIL = v; }
        internal static void SetContractorPhone(CheckDocument a, string v) { a.CYDWLXDH = v; }
        internal static void SetContractorContact(CheckDocument a, string v) { a.CYDWLXR = v; }
        internal static void SetContractorUnitName(CheckDocument a, string v) { a.CYDWMC = v; }
        internal static void SetContractorMailAddress(CheckDocument a, string v) { a.CYDWTXDZ = v; }
        internal static void SetContractorPostalCode(CheckDocument a, string v) { a.CYDWYB = v; }
        internal static void SetSubmitter(CheckDocument a, string v) { a.SJR = v; }
        internal static void SetSubmitterFax(CheckDocument a, string v) { a.SJRCZ = v; }
        internal static void SetSubmitterPhone(CheckDocument a, string v) { a.SJRDH = v; }
        internal static void SetNoticeSerial(CheckDocument a, string v) { a.TZSBH = v; }
        internal static void SetSampleNumber(CheckDocument a, string v) { a.YPBH = v; }
        internal static void SetCertificateNumber(CheckDocument a, string v) { a.ZSBH = v; }
        internal static void SetExecutionStandard(CheckDocument a, string v) { a.ZXBZ = v; }
        internal static void SetSampleUnitType(CheckDocument a, string v) { a.SCDWLX = v; }
        internal static void SetProductSpec(CheckDocument a, string v) { a.BS = v; }
        internal static void SetProductRemark(CheckDocument a, string v) { a.BZ = v; }
        internal static void SetCheckProductId(CheckDocument a, string v) { a.CheckProductID = v; }
        internal static void SetProductQualityNote(CheckDocument a, string v) { a.CPRZQK = v; }
        internal static void SetSampleQuantity(CheckDocument a, string v) { a.CYCS = v; }
        internal static void SetDetectionFee(CheckDocument a, string v) { a.CYJS = v; }
        internal static void SetSampleCount(CheckDocument a, string v) { a.CYSL = v; }
        internal static void SetUnitPrice(CheckDocument a, string v) { a.DJ = v; }
        internal static void SetModelSpec(CheckDocument a, string v) { a.GGXH = v; }
        internal static void SetProductName(CheckDocument a, string v) { a.ProductName = v; }
        internal static void SetProductType(CheckDocument a, string v) { a.ProductType = v; }
        internal static void SetEquipment(CheckDocument a, string v) { a.SB = v; }
        internal static void SetProductionBatch(CheckDocument a, string v) { a.SCRQPH = v; }
        /// <summary>
        /// The SJDW group of six, matched one for one by the CheckObjectForDoc getters (fax, phone,
        /// person, name, address, postal code).
        /// </summary>
        internal static void SetInspectionUnitFax(CheckDocument a, string v) { a.SJDWCZ = v; }
        internal static void SetInspectionUnitPhone(CheckDocument a, string v) { a.SJDWDH = v; }
        internal static void SetInspectionUnitPerson(CheckDocument a, string v) { a.SJDWFR = v; }
        internal static void SetInspectionUnitName(CheckDocument a, string v) { a.SJDWMC = v; }
        internal static void SetInspectionUnitAddress(CheckDocument a, string v) { a.SJDWTXDZ = v; }
        internal static void SetInspectionUnitPostalCode(CheckDocument a, string v) { a.SJDWYB = v; }
        /// <summary>
        /// The SCDW group of six, matched by the CheckProduct contact getters above.
        /// </summary>
        internal static void SetSampleUnitFax(CheckDocument a, string v) { a.SCDWCZ = v; }
        internal static void SetSampleUnitPhone(CheckDocument a, string v) { a.SCDWDH = v; }
        internal static void SetSampleUnitContact(CheckDocument a, string v) { a.SCDWLXR = v; }
        internal static void SetSampleUnitName(CheckDocument a, string v) { a.SCDWMC = v; }
        internal static void SetSampleUnitAddress(CheckDocument a, string v) { a.SCDWTXDZ = v; }
        internal static void SetSampleUnitPostalCode(CheckDocument a, string v) { a.SCDWYB = v; }
    }

    /// <summary>
    /// Shows a short notice to the user.
    /// </summary>
    internal static class MessageHelper
    {
        /// <summary>
        /// XtraMessageBox.Show is modal, so the caller waits until the user closes the notice.
        /// </summary>
        internal static void ShowTips(string text)
        {
            XtraMessageBox.Show(text);
        }
    }
}
