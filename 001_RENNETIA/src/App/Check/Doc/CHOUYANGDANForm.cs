/*
 * Prepares a sampling sheet for one checked-product document and ties it to this form's controls.
 * The second constructor uses the document's DocID to look up a stored sheet, the inspected-unit
 * record and the product record. It creates a new sheet when none is stored for that DocID. It
 * then copies producer, product, sampled-unit and sampling details onto the sheet.
 * FillSheetFromForm passes the form's text boxes, both remark memos and one label to
 * AddControlBinding, together with that same sheet, so sampleSheet must be set before that method
 * runs.
 */
namespace App.Check.Doc
{
    using System;
    using DevExpress.XtraEditors;
    using TelriRa;
    using RENNETIA;
    using System.ComponentModel;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Views.Base;

    public partial class CHOUYANGDANForm : XtraForm
    {
        /// <summary>
        /// The document handed to the second constructor. The parameterless constructor leaves it
        /// null.
        /// </summary>
        private CheckProductDoc checkProductDoc;
        /// <summary>
        /// The sheet shared by the constructor and FillSheetFromForm. It is either the record
        /// stored under the document's DocID or a fresh object built in the constructor, and it
        /// stays null after the parameterless constructor.
        /// </summary>
        private CHOUYANGDAN sampleSheet;
        private IContainer components;
        private LabelControl labelItem01;
        private LabelControl labelItem02;
        private LabelControl labelItem03;
        private LabelControl labelItem04;
        private LabelControl labelItem05;
        private LabelControl labelItem06;
        private LabelControl labelItem07;
        private LabelControl labelItem08;
        private LabelControl labelItem09;
        private LabelControl labelItem10;
        private LabelControl labelItem11;
        private LabelControl labelItem12;
        private LabelControl labelItem13;
        private LabelControl labelItem14;
        private LabelControl labelItem15;
        private LabelControl labelItem16;
        private LabelControl labelItem17;
        private LabelControl labelItem18;
        private LabelControl labelItem19;
        private LabelControl labelItem20;
        private GroupControl groupDetails;
        private XtraScrollableControl scrollableContainer;
        private LabelControl labelItem21;
        private LabelControl labelItem22;
        private LabelControl labelItem23;
        private LabelControl labelItem24;
        private LabelControl labelItem25;
        private LabelControl labelItem26;
        private GroupControl groupHeader;
        private GroupControl groupSummary;
        private GroupControl groupRemarks;
        private LabelControl labelItem27;
        private LabelControl labelItem28;
        private TextEdit textItem01;
        private TextEdit textItem02;
        private TextEdit textItem03;
        private TextEdit textItem04;
        private TextEdit textItem05;
        private TextEdit textItem06;
        private TextEdit textItem07;
        private TextEdit textItem08;
        private TextEdit textItem09;
        private TextEdit textItem10;
        private TextEdit textItem11;
        private TextEdit textItem12;
        private TextEdit textItem13;
        private TextEdit textItem14;
        private TextEdit textItem15;
        private TextEdit textItem16;
        private TextEdit textItem17;
        private TextEdit textItem18;
        private TextEdit textItem19;
        private TextEdit textItem20;
        private TextEdit textItem21;
        private TextEdit textItem22;
        private TextEdit textItem23;
        private TextEdit textItem24;
        private TextEdit textItem25;
        private TextEdit textItem26;
        private TextEdit textItem27;
        private TextEdit textItem28;
        private TextEdit textItem29;
        private TextEdit textItem30;
        private LabelControl labelItem29;
        private LabelControl labelItem30;
        private LabelControl labelItem31;
        private LabelControl labelItem32;
        private LabelControl labelItem33;
        private LabelControl labelItem34;
        private SimpleButton buttonPrimary;
        private SimpleButton buttonSecondary;
        private MemoEdit memoRemarks1;
        private MemoEdit memoRemarks2;
        private LabelControl labelItem35;
        private SimpleButton buttonPrint;
        private SimpleButton buttonValidate;

        /// <summary>
        /// Only builds the controls. No lookups run and no sheet is created, so checkProductDoc and
        /// sampleSheet both remain null for an instance made this way.
        /// </summary>
        public CHOUYANGDANForm()
        {
            this.InitializeComponent();
        }

        public CHOUYANGDANForm(CheckProductDoc obj)
        {
            // Controls are built first, so they exist before any later step on this instance
            // refers to them.
            this.InitializeComponent();
            this.checkProductDoc = obj;
            // All three lookups use the same DocID taken from obj, so the sheet, the inspected
            // unit and the product all belong to the one document.
            this.sampleSheet = NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>("DocID", GetCheckProductDocId(obj));
            CheckObjectForDoc checkObject = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", GetCheckProductDocId(obj));
            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", GetCheckProductDocId(obj));
            // With no stored sheet, a new one is made and given the document's DocID. A sheet that
            // was found keeps the DocID it was loaded with.
            if (sampleSheet == null)
            {
                sampleSheet = new CHOUYANGDAN();
                SetSamplingSheetDocId(sampleSheet, GetCheckProductDocId(obj));
            }
            // These copies run for a loaded sheet and for a new one alike, so values already on a
            // stored sheet are replaced by the current product, document and unit data. Producer
            // name, location, phone, address, representative and post code come from the product
            // record.
            SetSamplingSheetProducerName(sampleSheet, GetCheckProductProducer(product));
            SetSamplingSheetProducerLocation(sampleSheet, GetCheckProductLocation(product));
            SetSamplingSheetProducerPhone(sampleSheet, GetCheckProductPhone(product));
            SetSamplingSheetProducerAddress(sampleSheet, GetCheckProductAddress(product));
            SetSamplingSheetProducerLegalRep(sampleSheet, GetCheckProductContact(product));
            SetSamplingSheetProducerPostCode(sampleSheet, GetCheckProductPostCode(product));
            SetSamplingSheetProductName(sampleSheet, GetCheckProductName(product));
            // The product type comes from the document rather than from the product record.
            SetSamplingSheetProductType(sampleSheet, GetCheckProductDocType(obj));
            SetSamplingSheetCheckProductId(sampleSheet, GetCheckProductId(product));
            // The check number is one text built by JoinFourText from four document values in this
            // order: the two signature parts, then the two check-number parts.
            SetSamplingSheetCheckNum(sampleSheet, JoinFourText(GetCheckProductDocSignature1(obj), GetCheckProductDocSignature2(obj), GetCheckProductDocCheckNum1(obj), GetCheckProductDocCheckNum2(obj)));
            // The inspection status is copied unchanged from the document.
            SetSamplingSheetInspectionStatus(sampleSheet, GetCheckProductDocInspectionStatus(obj));
            // The sampling base here comes from the product, while the sampling-base text set a
            // few steps below is built from document values.
            SetSamplingSheetSamplingBase(sampleSheet, GetCheckProductSamplingBase(product));
            SetSamplingSheetCheckProductId(sampleSheet, GetCheckProductId(product));
            // Sampling place and method are read from the document.
            SetSamplingSheetSamplingPlace(sampleSheet, GetCheckProductDocSamplingPlace(obj));
            SetSamplingSheetSamplingMethod(sampleSheet, GetCheckProductDocSamplingMethod(obj));
            // The sampling-base quantity and its unit are passed to JoinText in that order and
            // stored as a single text. The sample quantity on the next step is combined the same
            // way, but through JoinTwoText.
            SetSamplingSheetSamplingBaseText(sampleSheet, JoinText(GetCheckProductDocSamplingBaseQuantity(obj), GetCheckProductDocSamplingBaseUnit(obj)));
            SetSamplingSheetSampleQuantity(sampleSheet, JoinTwoText(GetCheckProductDocSampleQuantity(obj), GetCheckProductDocSampleUnit(obj)));
            // The licence number, specification and brand come from the product record.
            SetSamplingSheetLicenseNo(sampleSheet, GetCheckProductLicenseNo(product));
            // This sheet setter receives the document's status value.
            SetSamplingSheetBranchName(sampleSheet, GetCheckProductDocStatus(obj));
            SetSamplingSheetSpecification(sampleSheet, GetCheckProductSpecification(product));
            SetSamplingSheetProductName(sampleSheet, GetCheckProductName(product));
            SetSamplingSheetProductType(sampleSheet, GetCheckProductDocType(obj));
            SetSamplingSheetBrand(sampleSheet, GetCheckProductBrand(product));
            // Name, phone and fax, address, legal representative, contact and post code for the
            // sampled unit come from the inspected-object record found by DocID, not from the
            // product.
            SetSamplingSheetSampledUnitName(sampleSheet, GetCheckObjectEnterpriseName(checkObject));
            SetSamplingSheetSampledUnitPhoneFax(sampleSheet, GetCheckObjectPhone(checkObject));
            SetSamplingSheetSampledUnitAddress(sampleSheet, GetCheckObjectAddress(checkObject));
            SetSamplingSheetSampledUnitLegalRep(sampleSheet, GetCheckObjectLegalPerson(checkObject));
            SetSamplingSheetSampledUnitContact(sampleSheet, GetCheckObjectContact(checkObject));
            SetSamplingSheetSampledUnitPostCode(sampleSheet, GetCheckObjectPostCode(checkObject));
            // Batch, place of use and production date are taken from the document itself.
            SetSamplingSheetProductionBatch(sampleSheet, GetCheckProductDocProductionBatch(obj));
            SetSamplingSheetUsePlace(sampleSheet, GetCheckProductDocUsePlace(obj));
            SetSamplingSheetProductionDate(sampleSheet, GetCheckProductDocProductionDate(obj));
            // Price and currency are combined with JoinText, the same joiner used for the
            // sampling-base text.
            SetSamplingSheetUnitPrice(sampleSheet, JoinText(GetCheckProductDocUnitPrice(obj), GetCheckProductDocUnitPriceCurrency(obj)));
            // The executed standard is the one remaining value here taken from the product.
            // Quality grade and certificate come from the document.
            SetSamplingSheetExecutedStandard(sampleSheet, GetCheckProductExecutedStandard(product));
            SetSamplingSheetQualityGrade(sampleSheet, GetCheckProductDocQualityGrade(obj));
            SetSamplingSheetQualityCertificate(sampleSheet, GetCheckProductDocQualityCertificate(obj));
        }

        /// <summary>
        /// Has the (sender, EventArgs) shape of an event handler. Each call passes
        /// AddControlBinding four things: one control's data-binding collection, the same first
        /// value from ProvideValueByIndex, the sheet, and a second value from ProvideValueByIndex
        /// that differs per control. Every call uses sampleSheet, so the instance must have come
        /// from the document constructor for the sheet to be non-null.
        /// </summary>
        private void FillSheetFromForm(object sender, EventArgs e)
        {
            // The label is the only non-editor control in the list. Its binding collection is
            // handled exactly like those of the text boxes.
            AddControlBinding(GetControlDataBindings(this.labelItem35), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(117878));
            // The text boxes are not handled in numeric order. Each control is paired with its own
            // value through its own call, so to move a control to another sheet value, change that
            // control's line only.
            AddControlBinding(GetControlDataBindings(this.textItem24), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(21750));
            AddControlBinding(GetControlDataBindings(this.textItem14), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(21848));
            AddControlBinding(GetControlDataBindings(this.textItem23), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(115366));
            AddControlBinding(GetControlDataBindings(this.textItem11), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(115450));
            AddControlBinding(GetControlDataBindings(this.textItem21), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(22030));
            AddControlBinding(GetControlDataBindings(this.textItem07), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(21924));
            AddControlBinding(GetControlDataBindings(this.textItem22), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(112686));
            AddControlBinding(GetControlDataBindings(this.textItem16), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(112672));
            AddControlBinding(GetControlDataBindings(this.textItem19), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123624));
            AddControlBinding(GetControlDataBindings(this.textItem12), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(112848));
            AddControlBinding(GetControlDataBindings(this.textItem17), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(112898));
            AddControlBinding(GetControlDataBindings(this.textItem08), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(112564));
            AddControlBinding(GetControlDataBindings(this.textItem20), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(112552));
            AddControlBinding(GetControlDataBindings(this.textItem18), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(112608));
            AddControlBinding(GetControlDataBindings(this.textItem15), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(116474));
            AddControlBinding(GetControlDataBindings(this.textItem13), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(112660));
            AddControlBinding(GetControlDataBindings(this.textItem10), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123640));
            AddControlBinding(GetControlDataBindings(this.textItem09), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(112910));
            AddControlBinding(GetControlDataBindings(this.textItem06), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123652));
            AddControlBinding(GetControlDataBindings(this.textItem04), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123668));
            AddControlBinding(GetControlDataBindings(this.textItem05), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123684));
            AddControlBinding(GetControlDataBindings(this.textItem03), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123700));
            AddControlBinding(GetControlDataBindings(this.textItem02), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123716));
            // Every one of the thirty text boxes declared on this form appears exactly once in
            // this run of calls.
            AddControlBinding(GetControlDataBindings(this.textItem01), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123906));
            AddControlBinding(GetControlDataBindings(this.textItem30), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123750));
            AddControlBinding(GetControlDataBindings(this.textItem28), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123766));
            AddControlBinding(GetControlDataBindings(this.textItem29), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123782));
            AddControlBinding(GetControlDataBindings(this.textItem27), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123798));
            AddControlBinding(GetControlDataBindings(this.textItem26), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123814));
            AddControlBinding(GetControlDataBindings(this.textItem25), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123830));
            // The two remark memos come last, each paired with its own value, and use the same
            // binding-collection path as the text boxes.
            AddControlBinding(GetControlDataBindings(this.memoRemarks1), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(123846));
            AddControlBinding(GetControlDataBindings(this.memoRemarks2), ProvideValueByIndex(21264), this.sampleSheet, ProvideValueByIndex(21360));
        }
    }
}
