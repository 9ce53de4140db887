/*
 * Form that gathers data for a CHOUYANGDAN record tied to a CheckProductDoc and binds its edit
 * controls to that record. The constructor that takes a CheckProductDoc fetches three records with
 * NHDBHelper.GetObjectByPropertyName, all using the same key and the document's id: the
 * CHOUYANGDAN itself, a CheckObjectForDoc and a CheckProduct. If no CHOUYANGDAN comes back, it
 * creates one. It then copies producer, product, sampling and sampled-unit values onto that record
 * through the SetSamplingSheet helpers. OnLoadHandler later binds every TextEdit, both MemoEdits
 * and one label to that same record, so the data it shows depends on which constructor ran.
 */
using DevExpress.XtraEditors;
using TelriRa;

using System;
using System.ComponentModel;
using RENNETIA._2___HNGL;
using RENNETIA.Product_Doc;
namespace App.Check.Doc
{
    public partial class CHOUYANGDANFormHN : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The CheckProductDoc passed to the second constructor; the parameterless constructor
        /// leaves it unassigned.
        /// </summary>
        private CheckProductDoc productDoc;
        /// <summary>
        /// Record that the second constructor fetches or creates and then fills; OnLoadHandler
        /// binds every input to this one instance, and the parameterless constructor leaves it
        /// null.
        /// </summary>
        private CHOUYANGDAN checkDocument;
        private IContainer components;
        private LabelControl ProjectLabel;
        private LabelControl QuantityLabel;
        private LabelControl FieldLabel1;
        private LabelControl ReviewerLabel;
        private LabelControl ApproverLabel;
        private LabelControl AddressLabel;
        private LabelControl CityLabel;
        private LabelControl FieldLabel2;
        private LabelControl DateLabel;
        private LabelControl FieldLabel3;
        private LabelControl RemarksLabel;
        private LabelControl FieldLabel4;
        private LabelControl AmountLabel;
        private LabelControl ReferenceLabel;
        private LabelControl NameLabel;
        private LabelControl IdLabel;
        private LabelControl FieldLabel5;
        private LabelControl FieldLabel6;
        private LabelControl PostalCodeLabel;
        private LabelControl CodeLabel;
        private GroupControl ActionsGroup;
        private XtraScrollableControl MainScrollPanel;
        private LabelControl CompanyLabel;
        private LabelControl FieldLabel7;
        private LabelControl FieldLabel8;
        private LabelControl FieldLabel9;
        private LabelControl FieldLabel10;
        private LabelControl TitleLabel;
        private GroupControl MainGroup;
        private GroupControl ResultsGroup;
        private GroupControl DetailsGroup;
        private LabelControl PhoneLabel;
        private LabelControl FieldLabel11;
        /// <summary>
        /// Each of these thirty TextEdits gets exactly one binding to checkDocument in
        /// OnLoadHandler, as do DescriptionMemo, NotesMemo and BoundValueLabel.
        /// </summary>
        private TextEdit UnitInput;
        private TextEdit AmountInput;
        private TextEdit RemarksInput;
        private TextEdit IdNumberInput;
        private TextEdit ReferenceInput;
        private TextEdit OwnerInput;
        private TextEdit CategoryInput;
        private TextEdit StatusInput;
        private TextEdit TitleInput;
        private TextEdit ContactInput;
        private TextEdit ZoneInput;
        private TextEdit AddressInput;
        private TextEdit PostalCodeInput;
        private TextEdit NameInput;
        private TextEdit LocationInput;
        private TextEdit DateInput;
        private TextEdit QuantityInput;
        private TextEdit NoteInput;
        private TextEdit EmailInput;
        private TextEdit CompanyInput;
        private TextEdit CodeInput;
        private TextEdit SerialInput;
        private TextEdit TypeInput;
        private TextEdit SubjectInput;
        private TextEdit ReviewerInput;
        private TextEdit CityInput;
        private TextEdit ProjectInput;
        private TextEdit ApproverInput;
        private TextEdit SourceInput;
        private TextEdit PhoneInput;
        private LabelControl StatusLabel;
        private LabelControl ContactLabel;
        private LabelControl EmailLabel;
        private LabelControl HintLabel;
        private LabelControl TypeLabel;
        private LabelControl ZoneLabel;
        private SimpleButton CloseButton;
        private SimpleButton SaveButton;
        private MemoEdit DescriptionMemo;
        private MemoEdit NotesMemo;
        private LabelControl BoundValueLabel;
        private SimpleButton CancelButton;
        private SimpleButton PrintButton;

        /// <summary>
        /// Builds only the controls and sets neither productDoc nor checkDocument, so the bindings
        /// made in OnLoadHandler have no record behind them.
        /// </summary>
        public CHOUYANGDANFormHN()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs all three lookups before the null check, and every setter below runs whether the
        /// record was found or newly created. Values already stored on an existing record for these
        /// fields are therefore overwritten with the current values from obj, product and codfobj
        /// each time the form is opened.
        /// </summary>
        public CHOUYANGDANFormHN(CheckProductDoc obj)
        {
            InitializeComponent();
            productDoc = obj;
            // The three calls pass the same key, cast from the object that ProvideValueByIndex
            // returns, and the same id read from obj; only the requested type differs, which
            // selects which record comes back.
            checkDocument = NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>((string)ProvideValueByIndex(21250), GetCheckProductDocId(obj));
            var codfobj = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>((string)ProvideValueByIndex(21250), GetCheckProductDocId(obj));
            var product = NHDBHelper.GetObjectByPropertyName<CheckProduct>((string)ProvideValueByIndex(21250), GetCheckProductDocId(obj));
            // When no CHOUYANGDAN is found for this id, a blank one is made so that the setters
            // below always have an instance to write to.
            if (checkDocument == null)
            {
                checkDocument = new CHOUYANGDAN();
                // Gives the new record the same id that the lookup used, so it carries its link to
                // obj.
                SetSamplingSheetDocId(checkDocument, GetCheckProductDocId(obj));
            }

            // Producer name, location, phone, address, legal representative and postcode come from
            // the CheckProduct record, not from obj.
            SetSamplingSheetProducerName(checkDocument, GetCheckProductProducer(product));
            SetSamplingSheetProducerLocation(checkDocument, GetCheckProductLocation(product));
            SetSamplingSheetProducerPhone(checkDocument, GetCheckProductPhone(product));
            SetSamplingSheetProducerAddress(checkDocument, GetCheckProductAddress(product));
            SetSamplingSheetProducerLegalRep(checkDocument, GetCheckProductContact(product));
            SetSamplingSheetProducerPostCode(checkDocument, GetCheckProductPostCode(product));
            SetSamplingSheetProductName(checkDocument, GetCheckProductName(product));
            // The product type is read from the document obj, while the name and id beside it come
            // from product.
            SetSamplingSheetProductType(checkDocument, GetCheckProductDocType(obj));
            SetSamplingSheetCheckProductId(checkDocument, GetCheckProductId(product));
            // The check number is built from four document values, the two signature parts
            // followed by the two check-number parts, combined by JoinFourText in that order.
            SetSamplingSheetCheckNum(checkDocument, JoinFourText(GetCheckProductDocSignature1(obj), GetCheckProductDocSignature2(obj), GetCheckProductDocCheckNum1(obj), GetCheckProductDocCheckNum2(obj)));
            // Inspection status comes from the document, and the sampling base from the product.
            SetSamplingSheetInspectionStatus(checkDocument, GetCheckProductDocInspectionStatus(obj));
            SetSamplingSheetSamplingBase(checkDocument, GetCheckProductSamplingBase(product));
            SetSamplingSheetCheckProductId(checkDocument, GetCheckProductId(product));
            // Sampling place and method are taken from the document obj.
            SetSamplingSheetSamplingPlace(checkDocument, GetCheckProductDocSamplingPlace(obj));
            SetSamplingSheetSamplingMethod(checkDocument, GetCheckProductDocSamplingMethod(obj));
            // The sampling base text and the sample quantity each pair a quantity with its unit,
            // but they are combined by different helpers, JoinText and JoinTwoText.
            SetSamplingSheetSamplingBaseText(checkDocument, JoinText(GetCheckProductDocSamplingBaseQuantity(obj), GetCheckProductDocSamplingBaseUnit(obj)));
            SetSamplingSheetSampleQuantity(checkDocument, JoinTwoText(GetCheckProductDocSampleQuantity(obj), GetCheckProductDocSampleUnit(obj)));
            // Licence number, specification and brand come from product, while the branch name is
            // filled from the document's status value.
            SetSamplingSheetLicenseNo(checkDocument, GetCheckProductLicenseNo(product));
            SetSamplingSheetBranchName(checkDocument, GetCheckProductDocStatus(obj));
            SetSamplingSheetSpecification(checkDocument, GetCheckProductSpecification(product));
            SetSamplingSheetProductName(checkDocument, GetCheckProductName(product));
            SetSamplingSheetProductType(checkDocument, GetCheckProductDocType(obj));
            SetSamplingSheetBrand(checkDocument, GetCheckProductBrand(product));
            // All sampled-unit fields, meaning name, phone/fax, address, legal representative,
            // contact and postcode, are read from the CheckObjectForDoc record fetched with the
            // same id.
            SetSamplingSheetSampledUnitName(checkDocument, GetCheckObjectEnterpriseName(codfobj));
            SetSamplingSheetSampledUnitPhoneFax(checkDocument, GetCheckObjectPhone(codfobj));
            SetSamplingSheetSampledUnitAddress(checkDocument, GetCheckObjectAddress(codfobj));
            SetSamplingSheetSampledUnitLegalRep(checkDocument, GetCheckObjectLegalPerson(codfobj));
            SetSamplingSheetSampledUnitContact(checkDocument, GetCheckObjectContact(codfobj));
            SetSamplingSheetSampledUnitPostCode(checkDocument, GetCheckObjectPostCode(codfobj));
            // Production batch, use place and production date are copied straight from the
            // document.
            SetSamplingSheetProductionBatch(checkDocument, GetCheckProductDocProductionBatch(obj));
            SetSamplingSheetUsePlace(checkDocument, GetCheckProductDocUsePlace(obj));
            SetSamplingSheetProductionDate(checkDocument, GetCheckProductDocProductionDate(obj));
            // Unit price is stored as a single joined value of the amount and its currency, both
            // taken from the document.
            SetSamplingSheetUnitPrice(checkDocument, JoinText(GetCheckProductDocUnitPrice(obj), GetCheckProductDocUnitPriceCurrency(obj)));
            // Executed standard comes from the product; quality grade and quality certificate come
            // from the document.
            SetSamplingSheetExecutedStandard(checkDocument, GetCheckProductExecutedStandard(product));
            SetSamplingSheetQualityGrade(checkDocument, GetCheckProductDocQualityGrade(obj));
            SetSamplingSheetQualityCertificate(checkDocument, GetCheckProductDocQualityCertificate(obj));
        }
        /// <summary>
        /// Has the (object, EventArgs) shape of an event handler. It binds to whatever
        /// checkDocument holds at the time it runs, so it must run after the constructor has set
        /// that field.
        /// </summary>
        private void OnLoadHandler(object a, EventArgs b)
        {
            // Every call passes the same ProvideValueByIndex(21264) value as its second argument
            // and checkDocument as its third, so only the control and the fourth, per-control
            // value change from line to line.
            AddControlBinding(GetControlDataBindings(AmountInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123716));
            AddControlBinding(GetControlDataBindings(OwnerInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123652));
            AddControlBinding(GetControlDataBindings(SubjectInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(21750));
            AddControlBinding(GetControlDataBindings(SourceInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123782));
            AddControlBinding(GetControlDataBindings(CategoryInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(21924));
            AddControlBinding(GetControlDataBindings(PostalCodeInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(112660));
            AddControlBinding(GetControlDataBindings(NoteInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(112608));
            AddControlBinding(GetControlDataBindings(ReferenceInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123684));
            AddControlBinding(GetControlDataBindings(ReviewerInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123830));
            AddControlBinding(GetControlDataBindings(CityInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123814));
            AddControlBinding(GetControlDataBindings(ProjectInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123798));
            AddControlBinding(GetControlDataBindings(NameInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(21848));
            AddControlBinding(GetControlDataBindings(ApproverInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123766));
            AddControlBinding(GetControlDataBindings(StatusInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(112564));
            AddControlBinding(GetControlDataBindings(CodeInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(22030));
            AddControlBinding(GetControlDataBindings(AddressInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(112848));
            AddControlBinding(GetControlDataBindings(ContactInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123640));
            AddControlBinding(GetControlDataBindings(SerialInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(112686));
            AddControlBinding(GetControlDataBindings(ZoneInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(115450));
            AddControlBinding(GetControlDataBindings(TypeInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(115366));
            AddControlBinding(GetControlDataBindings(IdNumberInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123668));
            AddControlBinding(GetControlDataBindings(RemarksInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123700));
            AddControlBinding(GetControlDataBindings(UnitInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123906));
            AddControlBinding(GetControlDataBindings(LocationInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(116474));
            AddControlBinding(GetControlDataBindings(TitleInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(112910));
            AddControlBinding(GetControlDataBindings(DateInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(112672));
            // The two MemoEdits are bound in the same way as the TextEdits, through their own
            // DataBindings collections.
            AddControlBinding(GetControlDataBindings(DescriptionMemo), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123846));
            AddControlBinding(GetControlDataBindings(CompanyInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(112552));
            AddControlBinding(GetControlDataBindings(QuantityInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(112898));
            AddControlBinding(GetControlDataBindings(EmailInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123624));
            // BoundValueLabel is the only LabelControl that gets a binding; the other labels are
            // left as they are.
            AddControlBinding(GetControlDataBindings(BoundValueLabel), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(117878));
            AddControlBinding(GetControlDataBindings(PhoneInput), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(123750));
            // NotesMemo is the last of the thirty-three bindings, one for each bound control, and
            // no control is bound twice.
            AddControlBinding(GetControlDataBindings(NotesMemo), ProvideValueByIndex(21264), checkDocument, ProvideValueByIndex(21360));
        }
    }
}
