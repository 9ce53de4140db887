/*
 * Displays an inspection record document built from a product test document. The parameterless
 * constructor only calls BuildLayout. The constructor taking a CheckNCPProductDoc also looks up a
 * CheckDocument, a CheckObjectForDoc and a CheckProduct that share the product document's id. If
 * no record exists, it creates one, filling contractor details from the unit info and the current
 * user and blanking the submitter fields. Whether the record is new or already stored, it then
 * copies product, sample, inspection-unit and sample-unit values onto it from the three sources,
 * so those fields follow the current product test document.
 */
using System.Windows.Forms;
using System.ComponentModel;
using DevExpress.Utils;
using RENNETIA;
using RENNETIA.Check;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraRichEdit.API.Word;
using TelriRa;
using DevExpress.XtraPrinting;

namespace App.Check.Doc
{
    public partial class CheckDocumentForm3 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record this form works on. Only the CheckNCPProductDoc constructor assigns it, so
        /// after the parameterless constructor it stays null.
        /// </summary>
        private CheckDocument document;
        private System.ComponentModel.IContainer components;
        private TextEdit IdBox;
        private GroupControl groupControl01;
        private LabelControl labelControl01;
        private LabelControl labelControl02;
        private LabelControl labelControl03;
        private TextEdit RemarkBox;
        private TextEdit ChecklistBox;
        private LabelControl labelControl04;
        private LabelControl labelControl05;
        private LabelControl labelControl06;
        private TextEdit ModelBox;
        private TextEdit SerialBox;
        private TextEdit DateBox;
        private TextEdit OwnerBox;
        private LabelControl labelControl07;
        private SimpleButton saveButton;
        private LabelControl labelControl08;
        private LabelControl labelControl09;
        private LabelControl labelControl10;
        private TextEdit TitleBox;
        private TextEdit PreparedByBox;
        private TextEdit ApprovedByBox;
        private TextEdit ReviewDateBox;
        private TextEdit ResultBox;
        private LabelControl labelControl11;
        private TextEdit textEdit01;
        private SimpleButton closeButton;
        private TextEdit StatusBox;
        private XtraScrollableControl xtraScrollableControl01;
        private GroupControl groupControl02;
        private TextEdit LocationBox;
        private TextEdit WidthBox;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private LabelControl labelControl17;
        private TextEdit HeightBox;
        private LabelControl labelControl18;
        private TextEdit DepthBox;
        private LabelControl labelControl19;
        private TextEdit textEdit02;
        private LabelControl labelControl20;
        private TextEdit TolerancePlusBox;
        private LabelControl labelControl21;
        private GroupControl groupControl03;
        private TextEdit ToleranceMinusBox;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private TextEdit InspectorBox;
        private TextEdit ApprovalBox;
        private LabelControl labelControl26;
        private LabelControl labelControl27;
        private LabelControl labelControl28;
        private TextEdit ShiftBox;
        private TextEdit BatchBox;
        private TextEdit QuantityBox;
        private TextEdit CertificateBox;
        private GroupControl groupControl04;
        private LabelControl labelControl29;
        private LabelControl labelControl30;
        private LabelControl labelControl31;
        private TextEdit SupplierBox;
        private TextEdit ColorBox;
        private LabelControl labelControl32;
        private LabelControl labelControl33;
        private LabelControl labelControl34;
        private TextEdit StartTimeBox;
        private TextEdit EndTimeBox;
        private TextEdit TemperatureBox;
        private TextEdit HumidityBox;
        private ComboBoxEdit StateCombo;
        private LabelControl labelControl35;
        private PanelControl panelControl01;
        private TextEdit PressureBox;
        private TextEdit VoltageBox;
        private TextEdit CurrentBox;
        private LabelControl labelControl36;
        private LabelControl labelControl37;
        private LabelControl labelControl38;
        private SimpleButton printButton;
        private SimpleButton previewButton;
        private TextEdit CommentBox;
        private LabelControl labelControl39;

        /// <summary>
        /// 构造函数
        /// </summary>
        public CheckDocumentForm3()
        {
            // Only the layout is built here, so no record is loaded and document is left unset.
            BuildLayout();
        }

        /// <summary>
        /// 通过产品检验单显示记录单
        /// </summary>
        /// <param name="obj"></param>
        public CheckDocumentForm3(CheckNCPProductDoc obj)
        {
            // The layout is built before any lookup, so the document fields are set only after
            // BuildLayout has run.
            BuildLayout();
            // The same DocID key links the record, the inspected-object info and the product
            // row, so all three lookups must receive the same id from the product test document.
            this.document = NHDBHelper.GetObjectByPropertyName<CheckDocument>("DocID", GetDocumentProductId(obj));
            // If either lookup finds nothing, the value is not replaced the way document is below.
            // It is passed on as returned to the getters that read objInfo and objProduct further
            // down.
            CheckObjectForDoc objInfo = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", GetDocumentProductId(obj));
            CheckProduct objProduct = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", GetDocumentProductId(obj));
            // Defaults are applied only when no stored record matches the id. An existing record
            // keeps its stored contractor, submitter and notice values, because none of these are
            // set again below.
            if (this.document == null)
            {
                this.document = new CheckDocument();
                // The new record gets the same id that the three lookups used, which keeps it tied
                // to this product test document.
                SetDocumentId(this.document, GetDocumentProductId(obj));
                SetRemarkText(this.document, "");
                // Each contractor field calls GetUnitInfo() again rather than reusing one result.
                // The contact name comes from the current user instead of the unit.
                SetContractorFax(this.document, GetFax(GetUnitInfo()));
                SetContractorEmail(this.document, GetEmail(GetUnitInfo()));
                SetContractorPhone(this.document, GetPhone(GetUnitInfo()));
                SetContractorContact(this.document, GetUserName(GetCurrentUser()));
                SetContractorUnitName(this.document, GetUnitName(GetUnitInfo()));
                SetContractorMailAddress(this.document, GetAddress(GetUnitInfo()));
                SetContractorPostalCode(this.document, GetPostalCode(GetUnitInfo()));
                // Submitter, notice serial and sample unit type start blank. Nothing below sets
                // any of them except through SetSampleUnitType's sibling setters for the sample
                // unit.
                SetSubmitter(this.document, "");
                SetSubmitterFax(this.document, "");
                SetSubmitterPhone(this.document, "");
                SetNoticeSerial(this.document, "");
                // SampleNumber, CertificateNumber and ExecutionStandard are blanked here but
                // overwritten unconditionally below. For a new record, their final values
                // therefore come from the product data, not from these empty strings.
                SetSampleNumber(this.document, "");
                SetCertificateNumber(this.document, "");
                SetExecutionStandard(this.document, "");
                SetSampleUnitType(this.document, "");
            }

            // Everything from here runs for both new and stored records. Each of these fields is
            // reassigned from the sources every time the form opens, replacing any previously
            // stored value.
            SetProductSpec(this.document, GetProductSpec(obj));
            SetProductRemark(this.document, GetProductRemark(obj));
            // The check-product id comes from the looked-up CheckProduct row, not from the product
            // test document.
            SetCheckProductId(this.document, GetCheckProductId(objProduct));
            SetProductQualityNote(this.document, GetProductQualityNote(obj));
            SetSampleQuantity(this.document, GetSampleQuantity(obj));
            // Fee and fee unit are joined with ConcatenateTwo, while sample count and its unit on
            // the next line use ConcatenateTwoStrings. The two helpers are separate methods.
            SetDetectionFee(this.document, ConcatenateTwo(GetDetectionFee(obj), GetDetectionFeeUnit(obj)));
            SetSampleCount(this.document, ConcatenateTwoStrings(GetSampleCount(obj), GetSampleCountUnit(obj)));
            SetUnitPrice(this.document, GetUnitPrice(obj));
            // The sample number is rebuilt from both seal marks and both check numbers, in that
            // order, replacing any earlier value.
            SetSampleNumber(this.document, ConcatenateFourStrings(GetSealMark1(obj), GetSealMark2(obj), GetCheckNumber1(obj), GetCheckNumber2(obj)));
            // Model spec, name, type, equipment and execution standard are read from the
            // CheckProduct row. Certificate number and production batch are read from the product
            // test document itself.
            SetModelSpec(this.document, GetModelSpec(objProduct));
            SetProductName(this.document, GetProductName(objProduct));
            SetProductType(this.document, GetProductType(objProduct));
            SetEquipment(this.document, GetEquipment(objProduct));
            SetCertificateNumber(this.document, GetCertificateNumber(obj));
            SetExecutionStandard(this.document, GetExecutionStandard(objProduct));
            SetProductionBatch(this.document, GetProductionBatch(obj));
            // All six inspection-unit fields are filled from the CheckObjectForDoc found by the
            // shared id.
            SetInspectionUnitFax(this.document, GetObjectFax(objInfo));
            SetInspectionUnitPhone(this.document, GetObjectPhone(objInfo));
            SetInspectionUnitPerson(this.document, GetPersonInCharge(objInfo));
            SetInspectionUnitName(this.document, GetObjectUnitName(objInfo));
            SetInspectionUnitAddress(this.document, GetObjectAddress(objInfo));
            SetInspectionUnitPostalCode(this.document, GetObjectPostalCode(objInfo));
            // All six sample-unit fields are filled from the CheckProduct row, the same row that
            // supplied the model, name and equipment above.
            SetSampleUnitFax(this.document, GetProductFax(objProduct));
            SetSampleUnitPhone(this.document, GetProductPhone(objProduct));
            SetSampleUnitContact(this.document, GetProductContact(objProduct));
            SetSampleUnitName(this.document, GetSampleUnit(objProduct));
            SetSampleUnitAddress(this.document, GetProductMailAddress(objProduct));
            SetSampleUnitPostalCode(this.document, GetProductPostalCode(objProduct));
        }
    }
}
