/*
 * Opens an edit form for a check document tied to a source product record, keeping the document in
 * one field for the form's use. Each of the two data constructors reads a DocID from its source
 * record and uses it to load a saved NcpCheckDocument and a CheckProduct. When no document is
 * saved, one is created and given defaults from lookups, the unit info and the current user. After
 * that, fields taken from the source record and the CheckProduct are written onto the document on
 * every opening, whether it was loaded or new.
 */
namespace App.Check.Doc
{
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using RENNETIA;
    using TelriRa;
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;

    public partial class CheckDocumentForm2 : XtraForm
    {
        /// <summary>
        /// The document both data constructors load or create and then fill. It stays null when the
        /// parameterless constructor is used.
        /// </summary>
        private NcpCheckDocument currentDocument;
        private IContainer components;
        private TextEdit referenceEdit;
        private SimpleButton simpleButton1;
        private TextEdit remarkEdit;
        private TextEdit textEdit3;
        private XtraScrollableControl scrollableControl1;
        private GroupControl groupControl1;
        private TextEdit noteEdit;
        private TextEdit codeEdit;
        private TextEdit amountEdit;
        private TextEdit textEdit7;
        private TextEdit serialEdit;
        private LabelControl labelControl1;
        private LabelControl labelControl2;
        private LabelControl labelControl3;
        private LabelControl labelControl4;
        private LabelControl labelControl5;
        private LabelControl labelControl6;
        private LabelControl labelControl7;
        private GroupControl groupControl2;
        private LabelControl labelControl8;
        private LabelControl labelControl9;
        private LabelControl labelControl10;
        private TextEdit dateEdit;
        private GroupControl groupControl3;
        private LabelControl labelControl11;
        private LabelControl labelControl12;
        private LabelControl labelControl13;
        private TextEdit nameEdit;
        private TextEdit addressEdit;
        private LabelControl labelControl14;
        private LabelControl labelControl15;
        private LabelControl labelControl16;
        private TextEdit textEdit2;
        private TextEdit emailEdit;
        private SimpleButton simpleButton2;
        private LabelControl labelControl17;
        private LabelControl labelControl18;
        private LabelControl labelControl19;
        private LabelControl labelControl20;
        private LabelControl labelControl21;
        private LabelControl labelControl22;
        private LabelControl labelControl23;
        private LabelControl labelControl24;
        private LabelControl labelControl25;
        private TextEdit bankEdit;
        private ComboBoxEdit comboBoxEdit1;
        private ComboBoxEdit comboBoxEdit2;
        private ComboBoxEdit comboBoxEdit3;
        private ComboBoxEdit categoryCombo;
        private ComboBoxEdit comboBoxEdit5;
        private ComboBoxEdit comboBoxEdit6;
        private ComboBoxEdit comboBoxEdit7;
        private SimpleButton simpleButton3;
        private ComboBoxEdit comboBoxEdit8;
        private LabelControl labelControl26;
        private ComboBoxEdit comboBoxEdit9;
        private LabelControl labelControl27;
        private TextEdit quantityEdit;
        private LabelControl labelControl28;
        private TextEdit rateEdit;
        private CheckedComboBoxEdit checkedComboBoxEdit1;
        private MemoExEdit descriptionMemo;
        private ComboBoxEdit comboBoxEdit10;

        /// <summary>
        /// Only builds the controls. currentDocument stays null and checkedComboBoxEdit1 gets no
        /// items, so this path gives an empty form with no document behind it.
        /// </summary>
        public CheckDocumentForm2()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Builds the form from a CheckNCPProductDoc. This constructor and the CheckProductDoc one
        /// differ in the choice list, in which source getters feed the sample fields, and in
        /// whether Ypzt is set.
        /// </summary>
        public CheckDocumentForm2(CheckNCPProductDoc obj)
        {
            this.InitializeComponent();
            // Items can only be added after InitializeComponent has created the control. This
            // source type gets two options. The CheckProductDoc constructor gets seven, and the
            // last one shares a lookup with this list.
            this.checkedComboBoxEdit1.Properties.Items.AddRange(
                new CheckedListBoxItem[]{
                    new CheckedListBoxItem(GetLookupValue(130190)),
                    new CheckedListBoxItem(GetLookupValue(126946))
                });

            // Finds the saved document whose DocID property equals the source record's id. A null
            // result means none is saved, and the block below creates one.
            this.currentDocument = NHDBHelper.GetObjectByPropertyName<NcpCheckDocument>(
                "DocID", GetNcpProductDocId(obj));
            NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>(
                "DocID", GetNcpProductDocId(obj));
            // The product is loaded by the same DocID. Its fields are read after the if block
            // whether the document was found or created.
            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>(
                "DocID", GetNcpProductDocId(obj));

            // Defaults are applied only to a new document, so a document loaded from storage keeps
            // its stored values for these fields.
            if (this.currentDocument == null)
            {
                this.currentDocument = new NcpCheckDocument();
                // Fields with a fixed default get a lookup value, and free-text fields start as
                // empty strings.
                SetBgfsfs(this.currentDocument, GetLookupValue(128860));
                SetBz(this.currentDocument, "");
                SetCcyq(this.currentDocument, GetLookupValue(129188));
                SetSjyq(this.currentDocument, GetLookupValue(127536));
                // The new document carries the source record's id, which links it back to that
                // record when it is later looked up by DocID.
                SetDocId(this.currentDocument, GetNcpProductDocId(obj));
                SetFbxm(this.currentDocument, "");
                SetJcyj(this.currentDocument, GetLookupValue(130238));
                SetJylb(this.currentDocument, GetLookupValue(127494));
                SetJyxm(this.currentDocument, "");
                SetPdyj(this.currentDocument, GetLookupValue(130266));
                SetSysl(this.currentDocument, "");
                // GetDwInfo is called again for each of these fields rather than being read once.
                SetWtfcz(this.currentDocument, GetBdwxxCz(GetDwInfo()));
                SetWtfdh(this.currentDocument, GetBdwxxDh(GetDwInfo()));
                SetWtfdw(this.currentDocument, GetBdwxxDwmc(GetDwInfo()));
                SetWtfdz(this.currentDocument, GetBdwxxDz(GetDwInfo()));
                // The contact name comes from the logged-in user, not from the unit info.
                SetWtflxr(this.currentDocument, GetUserName(GetCurrentUser()));
                SetWtfyb(this.currentDocument, GetBdwxxYb(GetDwInfo()));
                SetYpbh(this.currentDocument, "");
                SetYpcz(this.currentDocument, GetLookupValue(128850));
                // Date is dropped to midnight and formatted as a four-digit year, two-digit month
                // and two-digit day joined by hyphens.
                SetYprksj(this.currentDocument, DateTime.Now.Date.ToString("yyyy-MM-dd"));
            }

            // Everything from here runs for loaded and new documents alike. Values already stored
            // in these fields are replaced with the current data from the source record and the
            // CheckProduct.
            SetCheckProductId(this.currentDocument, GetCheckProductId(product));
            SetProductName(this.currentDocument, GetProductName(product));
            SetProductType(this.currentDocument, GetProductType(product));
            // Ypbh and Cybh both get the same four parts joined with no separator. For example,
            // parts "A", "B", "01" and "7" give "AB017". string.Concat treats null parts as empty.
            SetYpbh(this.currentDocument, string.Concat(
                GetNcpQz1(obj), GetNcpQz2(obj), GetNcpCheckNum1(obj), GetNcpCheckNum2(obj)));
            // Bzzk is filled from the source record's Bz value.
            SetBzzk(this.currentDocument, GetNcpBz(obj));
            SetCybh(this.currentDocument, string.Concat(
                GetNcpQz1(obj), GetNcpQz2(obj), GetNcpCheckNum1(obj), GetNcpCheckNum2(obj)));
            SetGgxh(this.currentDocument, GetCheckProductGgxh(product));
            SetMscfjhl(this.currentDocument, GetCheckProductCfzb(product));
            SetSb(this.currentDocument, GetCheckProductSb(product));
            SetScdw(this.currentDocument, GetCheckProductScdw(product));
            SetScrqph(this.currentDocument, GetNcpScrqph(obj));
            // Ypdj comes from the record's Dj value. This constructor never sets Ypzt, so a new
            // document made here keeps whatever NcpCheckDocument starts with.
            SetYpdj(this.currentDocument, GetNcpDj(obj));
        }


        /// <summary>
        /// Builds the form from a CheckProductDoc, following the same flow as the
        /// CheckNCPProductDoc constructor.
        /// </summary>
        public CheckDocumentForm2(CheckProductDoc obj)
        {
            this.InitializeComponent();
            // Seven options for this source type. The last one uses the same lookup as the final
            // item in the two-item list.
            this.checkedComboBoxEdit1.Properties.Items.AddRange(
                new CheckedListBoxItem[]{
                    new CheckedListBoxItem(GetLookupValue(130274)),
                    new CheckedListBoxItem(GetLookupValue(130290)),
                    new CheckedListBoxItem(GetLookupValue(130306)),
                    new CheckedListBoxItem(GetLookupValue(130316)),
                    new CheckedListBoxItem(GetLookupValue(130330)),
                    new CheckedListBoxItem(GetLookupValue(130338)),
                    new CheckedListBoxItem(GetLookupValue(126946))
                });

            // Both source types are stored as NcpCheckDocument and found by the same DocID
            // property. A record of either type therefore reaches whichever saved document has its
            // id.
            this.currentDocument = NHDBHelper.GetObjectByPropertyName<NcpCheckDocument>(
                "DocID", GetProductDocId(obj));
            NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>(
                "DocID", GetProductDocId(obj));
            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>(
                "DocID", GetProductDocId(obj));

            // The defaults match the other constructor field for field, apart from where DocID is
            // read from.
            if (this.currentDocument == null)
            {
                this.currentDocument = new NcpCheckDocument();
                SetBgfsfs(this.currentDocument, GetLookupValue(128860));
                SetBz(this.currentDocument, "");
                SetCcyq(this.currentDocument, GetLookupValue(129188));
                SetSjyq(this.currentDocument, GetLookupValue(127536));
                SetDocId(this.currentDocument, GetProductDocId(obj));
                SetFbxm(this.currentDocument, "");
                SetJcyj(this.currentDocument, GetLookupValue(130238));
                SetJylb(this.currentDocument, GetLookupValue(127494));
                SetJyxm(this.currentDocument, "");
                SetPdyj(this.currentDocument, GetLookupValue(130266));
                SetSysl(this.currentDocument, "");
                SetWtfcz(this.currentDocument, GetBdwxxCz(GetDwInfo()));
                SetWtfdh(this.currentDocument, GetBdwxxDh(GetDwInfo()));
                SetWtfdw(this.currentDocument, GetBdwxxDwmc(GetDwInfo()));
                SetWtfdz(this.currentDocument, GetBdwxxDz(GetDwInfo()));
                SetWtflxr(this.currentDocument, GetUserName(GetCurrentUser()));
                SetWtfyb(this.currentDocument, GetBdwxxYb(GetDwInfo()));
                SetYpbh(this.currentDocument, "");
                SetYpcz(this.currentDocument, GetLookupValue(128850));
                SetYprksj(this.currentDocument, DateTime.Now.Date.ToString("yyyy-MM-dd"));
            }

            SetCheckProductId(this.currentDocument, GetCheckProductId(product));
            SetProductName(this.currentDocument, GetProductName(product));
            SetProductType(this.currentDocument, GetProductType(product));
            // The sample number is built from this record's four parts, in the same order and with
            // no separator.
            SetYpbh(this.currentDocument, string.Concat(
                GetProductDocQz1(obj), GetProductDocQz2(obj),
                GetProductDocCheckNum1(obj), GetProductDocCheckNum2(obj)));
            SetCybh(this.currentDocument, string.Concat(
                GetProductDocQz1(obj), GetProductDocQz2(obj),
                GetProductDocCheckNum1(obj), GetProductDocCheckNum2(obj)));
            // Bzzk comes from Ypwg here, where the other constructor uses Bz.
            SetBzzk(this.currentDocument, GetProductDocYpwg(obj));
            SetGgxh(this.currentDocument, GetCheckProductGgxh(product));
            SetMscfjhl(this.currentDocument, GetCheckProductCfzb(product));
            SetSb(this.currentDocument, GetCheckProductSb(product));
            SetScdw(this.currentDocument, GetCheckProductScdw(product));
            SetScrqph(this.currentDocument, GetProductDocScrqph(obj));
            // Ypdj is taken from Zldj for this source type.
            SetYpdj(this.currentDocument, GetProductDocZldj(obj));
            // Ypzt is set only by this constructor and is refreshed from Fyzt each time the form
            // opens.
            SetYpzt(this.currentDocument, GetProductDocFyzt(obj));
        }
    }
}
