/*
 * Builds the check document that a product record belongs to, for display and editing in a
 * DevExpress form. The constructor that takes a product record looks up three stored objects by
 * the same DHID: an existing CheckDocument, a CheckObjectForDoc and a CheckProduct. If no document
 * exists yet, it creates one and seeds the contact fields from the unit info and the current user.
 * On both paths it then copies the fields from the product record, the product and the object into
 * the document, which is kept in currentDoc.
 */
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;

using RENNETIA;
using TelriRa;

namespace App.Check.Doc
{
    public partial class CheckDocBindingForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Holds either the loaded document or the newly seeded one; it is replaced as a whole only
        /// in the product constructor.
        /// </summary>
        private CheckDocument currentDoc;
        private System.ComponentModel.IContainer components;
        private TextEdit caseNumberEdit;
        private GroupControl grpHeader;
        private LabelControl lblHeader;
        private LabelControl lblDocNo;
        private LabelControl lblTitle;
        private TextEdit titleEdit;
        private TextEdit dateEdit;
        private LabelControl lblProductName;
        private LabelControl lblProductCode;
        private LabelControl lblOwner;
        private TextEdit ownerEdit;
        private TextEdit addressEdit;
        private TextEdit phoneEdit;
        private TextEdit emailEdit;
        private LabelControl lblUnit;
        private SimpleButton btnSearch;
        private LabelControl lblRemark;
        private LabelControl lblStatus;
        private LabelControl lblApprover;
        private TextEdit remarksEdit;
        private TextEdit signatureEdit;
        private TextEdit pageCountEdit;
        private TextEdit issuerEdit;
        private TextEdit serialEdit;
        private LabelControl lblSupplier;
        private TextEdit txtCustomer;
        private SimpleButton btnSave;
        private TextEdit codeEdit;
        private XtraScrollableControl scrollPanel;
        private GroupControl grpDetails;
        private TextEdit noteEdit;
        private TextEdit startDateEdit;
        private LabelControl lblCheckItem;
        private LabelControl lblCheckResult;
        private LabelControl lblCheckDate;
        private LabelControl lblInspector;
        private LabelControl lblJudgement;
        private LabelControl lblFindings;
        private TextEdit endDateEdit;
        private LabelControl lblCorrective;
        private TextEdit statusEdit;
        private LabelControl lblPreventive;
        private TextEdit amountEdit;
        private LabelControl lblVerifiedBy;
        private TextEdit quantityEdit;
        private LabelControl lblVerifiedDate;
        private GroupControl grpFooter;
        private TextEdit txtFooterRef;
        private LabelControl lblFooterRef;
        private LabelControl lblPageNo;
        private LabelControl lblTotalPages;
        private LabelControl lblRevision;
        private TextEdit deptEdit;
        private TextEdit regionEdit;
        private LabelControl lblEffectiveDate;
        private LabelControl lblApprovedOn;
        private LabelControl lblIssuedBy;
        private TextEdit txtIssuedBy;
        private TextEdit countryEdit;
        private TextEdit cityEdit;
        private TextEdit stateEdit;
        private GroupControl grpSignature;
        private LabelControl lblSignature;
        private LabelControl lblSignDate;
        private LabelControl lblWitness;
        private TextEdit referenceEdit;
        private TextEdit approverEdit;
        private LabelControl lblDept;
        private LabelControl lblSection;
        private LabelControl lblShift;
        private TextEdit reviewerEdit;
        private TextEdit checkerEdit;
        private TextEdit txtShift;
        private TextEdit keyEdit;
        private ComboBoxEdit categoryComboBox;
        private LabelControl lblLine;
        private PanelControl pnlActions;
        private TextEdit commentEdit;
        private TextEdit txtHumidity;
        private TextEdit limitEdit;
        private LabelControl lblTemperature;
        private LabelControl lblHumidity;
        private LabelControl lblPressure;
        private SimpleButton btnClose;
        private SimpleButton btnPrint;
        private TextEdit reasonEdit;
        private LabelControl lblExtra;

        /// <summary>
        /// Only builds the controls and leaves currentDoc null, so nothing here reads or fills a
        /// document.
        /// </summary>
        public CheckDocBindingForm()
        {
            InitializeComponent();
           
        }

        /// <summary>
        /// 根据检查检测对象完成文书
        /// </summary>
        public CheckDocBindingForm(CheckNCPProductDoc obj)
        {
            // Runs before any lookup, so the controls exist whatever the lookups return.
            this.InitializeComponent();

            // All three lookups use the same DHID read from obj, which ties the document, the
            // object record and the product to one product record.
            currentDoc = NHDBHelper.GetObjectByPropertyName<CheckDocument>("DHID", ReadProductDocId(obj));
            CheckObjectForDoc cjwzd = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DHID", ReadProductDocId(obj));
            CheckProduct p = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DHID", ReadProductDocId(obj));

            // A document only gets these defaults when none is stored for this DHID; a stored
            // document keeps its own values for these fields.
            if (currentDoc == null)
            {
                currentDoc = new CheckDocument();
                // Gives the new document the same DHID as obj, so the next lookup with this record
                // finds it.
                WriteDocId(currentDoc, ReadProductDocId(obj));
                WriteBatchCode(currentDoc, "");
                // GetDwInfo is called once for each field, so the fax, email, phone, name, address
                // and Yb values come from separate calls rather than one shared result.
                WriteDocCz(currentDoc, ReadRecordCz(GetDwInfo()));
                WriteDocEmail(currentDoc, ReadRecordEmail(GetDwInfo()));
                WriteDocDh(currentDoc, ReadRecordDh(GetDwInfo()));
                // The contact person is the current user; the phone above is the unit's.
                WriteDocLxr(currentDoc, ReadUserName(GetCurrentUser()));
                WriteDocDwmc(currentDoc, ReadRecordDwmc(GetDwInfo()));
                WriteDocTxdz(currentDoc, ReadRecordDz(GetDwInfo()));
                WriteDocYb(currentDoc, ReadRecordYb(GetDwInfo()));
                WriteDocSjr(currentDoc, "");
                WriteDocSjrCz(currentDoc, "");
                WriteDocSjrDh(currentDoc, "");
                // Ypbh and Zsbh are blanked here but set again from obj at 152 and 157, so on this
                // path they end up with obj's values.
                WriteDocTzsbh(currentDoc, "");
                WriteDocYpbh(currentDoc, "");
                WriteDocZsbh(currentDoc, "");
                WriteDocZxbz(currentDoc, "");
                WriteDocScdwlx(currentDoc, "");
            }

            // From here on every field is written on both paths, so these values replace whatever
            // a stored document held.
            WriteDocBs(currentDoc, ReadProductDocBs(obj));
            WriteDocBz(currentDoc, ReadProductDocBz(obj));
            WriteCheckProductId(currentDoc, ReadCheckProductId(p));
            WriteDocCprzqk(currentDoc, ReadProductDocCprzqk(obj));
            WriteDocCycs(currentDoc, ReadProductDocCycs(obj));
            // Cyjs and its unit are read as two values and joined into one field; Cysl and its
            // unit are joined the same way on the next line.
            WriteDocCyjs(currentDoc, ConcatObjects(ReadProductDocCyjs(obj), ReadProductDocCyjsDw(obj)));
            WriteDocCysl(currentDoc, ConcatStrings(ReadProductDocCysl(obj), ReadProductDocCyslDw(obj)));
            WriteDocDj(currentDoc, ReadProductDocDj(obj));
            // Ypbh is built from four parts in this order: Qz1, Qz2, CheckNum1, CheckNum2.
            WriteDocYpbh(currentDoc, ConcatFour(ReadProductDocQz1(obj), ReadProductDocQz2(obj), ReadProductDocCheckNum1(obj), ReadProductDocCheckNum2(obj)));
            WriteDocGgxh(currentDoc, ReadCheckProductGgxh(p));
            WriteDocProductName(currentDoc, ReadCheckProductName(p));
            WriteDocProductType(currentDoc, ReadCheckProductType(p));
            WriteDocSb(currentDoc, ReadCheckProductSb(p));
            WriteDocZsbh(currentDoc, ReadProductDocZsbh(obj));
            WriteDocZxbz(currentDoc, ReadCheckProductZxbz(p));
            WriteDocScrqph(currentDoc, ReadProductDocScrqph(obj));

            // This group fills the Sjdw fields from the object record cjwzd, and its Qymdmc
            // becomes the Sjdw name.
            WriteDocSjdwcz(currentDoc, ReadObjectDocCz(cjwzd));
            WriteDocSjdwdh(currentDoc, ReadObjectDocDh(cjwzd));
            WriteDocSjdwfr(currentDoc, ReadObjectDocFrfzr(cjwzd));
            WriteDocSjdwmc(currentDoc, ReadObjectDocQymdmc(cjwzd));
            WriteDocSjdwtxdz(currentDoc, ReadObjectDocDz(cjwzd));
            WriteDocSjdwyb(currentDoc, ReadObjectDocYb(cjwzd));

            // This group fills the Scdw fields from the product p, and its Scdw value becomes the
            // Scdw name, so the Scdw and Sjdw contacts are read from different objects.
            WriteDocScdwcz(currentDoc, ReadCheckProductCz(p));
            WriteDocScdwdh(currentDoc, ReadCheckProductDh(p));
            WriteDocScdwlxr(currentDoc, ReadCheckProductLxr(p));
            WriteDocScdwmc(currentDoc, ReadCheckProductScdw(p));
            WriteDocScdwtxdz(currentDoc, ReadCheckProductTxdz(p));
            WriteDocScdwyb(currentDoc, ReadCheckProductYb(p));
        }
    }
}
