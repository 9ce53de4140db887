/*
 * Builds and holds a check document record for either a product check document or an NCP product
 * check document. Each data constructor first chains to the parameterless one, then looks up a
 * stored CheckDocObject and a CheckProduct by the same property name and source id. If no record
 * is stored, it creates one and fills defaults from the public unit information, the current user
 * and looked-up values. Whether stored or new, the record then has its product and sample fields
 * overwritten from the source document and the product.
 */
using System.Windows.Forms;
using DevExpress.XtraPrinting;
using RENNETIA;
using RENNETIA.GUI;
using DevExpress.XtraEditors;
using TelriRa;
namespace App.Check.Doc
{
    public partial class CheckDocumentForm4 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// The record being edited; after either data constructor finishes it refers to a stored
        /// record or a newly created one.
        /// </summary>
        private CheckDocObject document;
        private System.ComponentModel.IContainer components;
        private LabelControl label01;
        private LabelControl label02;
        private LabelControl label03;
        private LabelControl label04;
        private LabelControl label05;
        private LabelControl label06;
        private LabelControl label07;
        private LabelControl label08;
        private LabelControl label09;
        private LabelControl label10;
        private LabelControl label11;
        private LabelControl label12;
        private TextEdit codeEdit;
        private TextEdit textEdit02;
        private TextEdit descriptionEdit;
        private TextEdit amountEdit;
        private TextEdit noteEdit;
        private TextEdit textEdit01;
        private TextEdit remarksEdit;
        private TextEdit phoneEdit;
        private TextEdit emailEdit;
        private TextEdit referenceEdit;
        private TextEdit contactEdit;
        private TextEdit postCodeEdit;
        private LabelControl label13;
        private SimpleButton simpleButton01;
        private LabelControl label14;
        private LabelControl label15;
        private LabelControl label16;
        private LabelControl label17;
        private LabelControl label18;
        private LabelControl label19;
        private GroupControl groupControl01;
        private LabelControl label20;
        private LabelControl label21;
        private LabelControl label22;
        private LabelControl label23;
        private SimpleButton simpleButton02;
        private XtraScrollableControl scrollableControl01;
        private LabelControl label24;
        private LabelControl label25;
        private TextEdit cityEdit;
        private ComboBoxEdit comboBox08;
        private ComboBoxEdit categoryBox;
        private DateEdit dateEdit;
        private ComboBoxEdit comboBox03;
        private ComboBoxEdit comboBox04;
        private ComboBoxEdit comboBox05;
        private ComboBoxEdit comboBox06;
        private ButtonEdit buttonEdit01;
        private SimpleButton simpleButton03;
        private TextEdit priorityEdit;
        private ComboBoxEdit comboBox07;
        private ComboBoxEdit channelBox;
        private ComboBoxEdit comboBox09;
        /// <summary>
        /// Runs the startup task and the per-user button authority step before InitializeComponent.
        /// Both data constructors chain here through this(), so these steps and the designer setup
        /// finish before any record is loaded.
        /// </summary>
        public CheckDocumentForm4()
        {
            RunStartupTask();
            UserBLL.FormButtonAuthority(this);
            InitializeComponent();
        }
        public CheckDocumentForm4(CheckProductDoc obj)
            : this()
        {
            // Looks up a stored record whose property, named by the looked-up key, matches the
            // product document id. A null result means no record is stored yet and leads into the
            // defaults branch below.
            document = NHDBHelper.GetObjectByPropertyName<CheckDocObject>((string)LookupByIndex(21250), GetCheckProductDocId(obj));
            // The product is found with the same property name and id, and supplies the product
            // id, model, name and producer written after the branch.
            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>((string)LookupByIndex(21250), GetCheckProductDocId(obj));
            NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>((string)LookupByIndex(21250), GetCheckProductDocId(obj));
            // Defaults are written only for a new record, so a stored record keeps its own values
            // for these fields. Fields with no source are set to empty strings rather than left
            // null.
            if (document == null)
            {
                document = new CheckDocObject();
                SetRemark(document, "");
                SetCcyqText(document, "");
                // Unit details come from GetPublicDwInfo, which is called again for each field,
                // while the contact name comes from the current user.
                SetCzText(document, GetBatchCz(GetPublicDwInfo()));
                SetCzfsText(document, LookupByIndex(128850));
                SetDocId(document, GetCheckProductDocId(obj));
                SetFsbgfs(document, LookupByIndex(128860));
                SetJyff(document, "");
                SetJylb(document, LookupByIndex(127494));
                SetJyxm(document, "");
                SetLxdh(document, GetBatchDh(GetPublicDwInfo()));
                SetLxr(document, GetUserName(GetCurrentUser()));
                SetPdyj(document, "");
                SetQtsm(document, "");
                SetSfzzby(document, LookupByIndex(34710));
                SetWtdw(document, GetBatchDwmc(GetPublicDwInfo()));
                SetWtfdz(document, GetBatchDz(GetPublicDwInfo()));
                SetYb(document, GetBatchYb(GetPublicDwInfo()));
            }
            // These assignments run for both stored and new records, so each load overwrites the
            // saved product and sample fields with the current source document and product values.
            SetCheckProductIdText(document, GetCheckProductId(product));
            // In this constructor Cpdj is taken from the source document on every load.
            SetCpdj(document, GetCheckProductDocZldj(obj));
            SetCyrq(document, GetCheckDate(obj));
            SetGgxh(document, GetProductGgxh(product));
            SetProductName(document, GetProductName(product));
            SetProductType(document, GetProductType(obj));
            SetScdw(document, GetProductScdw(product));
            SetScrqph(document, GetScrqph(obj));
            // Ybh and Ypbh receive the same value, built by JoinFourParts from the two Qz parts
            // and the two check numbers, in that order.
            SetYbh(document, JoinFourParts(GetQz1(obj), GetQz2(obj), GetCheckNum1(obj), GetCheckNum2(obj)));
            SetYpbh(document, JoinFourParts(GetQz1(obj), GetQz2(obj), GetCheckNum1(obj), GetCheckNum2(obj)));
            // Ypsl joins the sample quantity with its unit through JoinTwoParts.
            SetYpsl(document, JoinTwoParts(GetCysl(obj), GetCyslDw(obj)));
        }
        /// <summary>
        /// Follows the same steps as the product document constructor, but reads every source value
        /// through the Ncp getters and uses the NCP id as the lookup key.
        /// </summary>
        public CheckDocumentForm4(CheckNCPProductDoc obj)
            : this()
        {
            document = NHDBHelper.GetObjectByPropertyName<CheckDocObject>((string)LookupByIndex(21250), GetNcpId(obj));
            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>((string)LookupByIndex(21250), GetNcpId(obj));
            NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>((string)LookupByIndex(21250), GetNcpId(obj));
            if (document == null)
            {
                document = new CheckDocObject();
                SetRemark(document, "");
                SetCcyqText(document, "");
                // Here Cpdj is cleared only for a new record and is not refreshed after the
                // branch, so a stored record keeps its saved value.
                SetCpdj(document, "");
                SetCzText(document, GetBatchCz(GetPublicDwInfo()));
                SetCzfsText(document, LookupByIndex(128850));
                SetDocId(document, GetNcpId(obj));
                SetFsbgfs(document, LookupByIndex(128860));
                SetJyff(document, "");
                SetJylb(document, LookupByIndex(127494));
                SetJyxm(document, "");
                SetLxdh(document, GetBatchDh(GetPublicDwInfo()));
                SetLxr(document, GetUserName(GetCurrentUser()));
                SetPdyj(document, "");
                SetQtsm(document, "");
                SetSfzzby(document, LookupByIndex(34710));
                SetWtdw(document, GetBatchDwmc(GetPublicDwInfo()));
                SetWtfdz(document, GetBatchDz(GetPublicDwInfo()));
                SetYb(document, GetBatchYb(GetPublicDwInfo()));
            }
            // As in the other constructor, these fields are refreshed on every load, whether the
            // record was stored or just created.
            SetCheckProductIdText(document, GetCheckProductId(product));
            SetCyrq(document, GetNcpCheckDate(obj));
            SetGgxh(document, GetProductGgxh(product));
            SetProductName(document, GetProductName(product));
            SetProductType(document, GetNcpProductType(obj));
            SetScdw(document, GetProductScdw(product));
            SetScrqph(document, GetNcpScrqph(obj));
            SetYbh(document, JoinFourParts(GetNcpQz1(obj), GetNcpQz2(obj), GetNcpCheckNum1(obj), GetNcpCheckNum2(obj)));
            SetYpbh(document, JoinFourParts(GetNcpQz1(obj), GetNcpQz2(obj), GetNcpCheckNum1(obj), GetNcpCheckNum2(obj)));
            SetYpsl(document, JoinTwoParts(GetNcpCysl(obj), GetNcpCyslDw(obj)));
        }
    }
}
