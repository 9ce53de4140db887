/*
 * Edits and saves one NcpDocument record tied to a check product document. The constructor that
 * takes a CheckNCPProductDoc loads or creates the record and refreshes its product fields from
 * related records. The Load handler binds the editors to that same instance, and the Save button
 * stamps audit fields and persists it. Signing only opens once the record has an ID, which a save
 * gives to a new record.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;

using TelriRa;
using RENNETIA;
using RENNETIA.Common;
using RENNETIA.Public;
using App.Documents;

namespace App.Check.Doc
{
    public partial class NcpProductDocForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shared by every handler. The parameterless constructor leaves it null, so only the
        /// constructor taking a CheckNCPProductDoc prepares it for binding and saving.
        /// </summary>
        private NcpDocument NCPSJYPWTD;

        public NcpProductDocForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 带参构造函数
        /// </summary>
        /// <param name="obj"></param>
        public NcpProductDocForm(CheckNCPProductDoc obj)
        {
            InitializeComponent();
            // All three lookups use obj.ID as DocID. cp and jcdxobj are dereferenced below without
            // checks, so both records must exist for this document.
            NCPSJYPWTD = NHDBHelper.GetObjectByPropertyName<NcpDocument>("DocID", obj.ID);
            CheckObjectForDoc jcdxobj = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", obj.ID);
            CheckProduct cp = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", obj.ID);

            // A new record gets empty strings rather than nulls for its free-text fields, so the
            // bound editors start blank.
            if (NCPSJYPWTD == null)
            {
                NCPSJYPWTD = new NcpDocument();
                NCPSJYPWTD.BZ = "";
                NCPSJYPWTD.CPBZDH = "";
                NCPSJYPWTD.DH = "";
                NCPSJYPWTD.JYJCYJ = "";
                NCPSJYPWTD.JYXM = "";
                NCPSJYPWTD.SJYQ = "";
                NCPSJYPWTD.SYR = "";
                NCPSJYPWTD.SYRQ = "";
                NCPSJYPWTD.SYSL = "";
                NCPSJYPWTD.SYSLDW = "";
                NCPSJYPWTD.TXDZ = "";
                NCPSJYPWTD.YB = "";
                NCPSJYPWTD.YPBH = "";
                NCPSJYPWTD.YPYMCBH = "";
                NCPSJYPWTD.YPZT = "";
                NCPSJYPWTD.BGLQFS = "";
            }

            // Runs for both loaded and new records, so each time the form opens these fields are
            // overwritten from the current source records, replacing the values stored for them.
            NCPSJYPWTD.CheckProductID = cp.ID;
            NCPSJYPWTD.CPDJ = obj.DJ;
            NCPSJYPWTD.DocID = obj.ID;
            NCPSJYPWTD.GGXH = cp.GGXH;
            NCPSJYPWTD.ProductName = cp.ProductName;
            NCPSJYPWTD.ProductType = obj.ProductType;
            NCPSJYPWTD.SB = cp.SB;
            NCPSJYPWTD.SCQY = cp.SCDW;
            NCPSJYPWTD.SCRQPH = obj.SCRQPH;
            NCPSJYPWTD.SJDW = jcdxobj.QYMDMC;
        }

        /// <summary>
        /// Closes without saving; edits already pushed into NCPSJYPWTD through the bindings are not
        /// persisted unless Save was pressed.
        /// </summary>
        private void labActiveResult_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 抽样保存
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void cmdADD_Click(object sender, EventArgs e)
        {
            try
            {
                // An empty ID marks a record never saved. A non-empty one is treated as an update
                // and its Version goes up by one, for example from 2 to 3.
                if (!string.IsNullOrEmpty(NCPSJYPWTD.ID))
                {
                    //修改
                    NCPSJYPWTD.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    NCPSJYPWTD.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    NCPSJYPWTD.ModifiedDate = DateTime.Now;
                    NCPSJYPWTD.Version = NCPSJYPWTD.Version + 1;

                }
                else
                {
                    // Guid text without hyphens gives a 32-character hex ID.
                    NCPSJYPWTD.ID = Guid.NewGuid().ToString().Replace("-", "");
                    NCPSJYPWTD.CreatedBy = SysPublicObj.CurrentUser.Code;
                    NCPSJYPWTD.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    NCPSJYPWTD.CreatedDate = DateTime.Now;
                    NCPSJYPWTD.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    NCPSJYPWTD.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    NCPSJYPWTD.ModifiedDate = DateTime.Now;
                    NCPSJYPWTD.Version = 0;
                }
                // Set on every save, so the record takes the current DWID whether it is new or
                // updated.
                NCPSJYPWTD.DWID = SysPublicObj.DWInfo.DWID;
                // Field values arrive through the bindings set in the Load handler, so nothing is
                // copied from the editors by hand.
                NHDBHelper.SaveOrUpdate<NcpDocument>(NCPSJYPWTD);
                PublicObj.ShowMsg("保存成功");
            }
            catch (Exception ex)
            {
                // The in-memory changes made above stay in place. A retry after a failed first
                // save therefore goes down the update path with the new ID already set.
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Runs after the constructor, so NCPSJYPWTD must already be set. Each editor's EditValue
        /// is bound by property name to that instance.
        /// </summary>
        private void UCNCPSJYPWTD_Load(object sender, EventArgs e)
        {
            //绑定控件
            txtProductName.DataBindings.Add("EditValue", NCPSJYPWTD, "ProductName");
            txtSJYQ.DataBindings.Add("EditValue", NCPSJYPWTD, "SJYQ");
            txtSCDW.DataBindings.Add("EditValue", NCPSJYPWTD, "CPDJ");
            txtTXDZ.DataBindings.Add("EditValue", NCPSJYPWTD, "TXDZ");
            txtSCQY.DataBindings.Add("EditValue", NCPSJYPWTD, "GGXH");
            txtABCDCQY.DataBindings.Add("EditValue", NCPSJYPWTD, "SB");
            txtYDW.DataBindings.Add("EditValue", NCPSJYPWTD, "DH");
            cbbZPBH1.DataBindings.Add("EditValue", NCPSJYPWTD, "JYJCYJ");
            txtZPBH3.DataBindings.Add("EditValue", NCPSJYPWTD, "YB");
            txtCP.DataBindings.Add("EditValue", NCPSJYPWTD, "CPBZDH");
            cbbSCRQ.DataBindings.Add("EditValue", NCPSJYPWTD, "SJDW");
            txtYPYMCBH.DataBindings.Add("EditValue", NCPSJYPWTD, "YPYMCBH");
            txtZPBH5.DataBindings.Add("EditValue", NCPSJYPWTD, "YPZT");
            cbbAC.DataBindings.Add("EditValue", NCPSJYPWTD, "SCRQPH");
            cbbJCDWR.DataBindings.Add("EditValue", NCPSJYPWTD, "SYSLDW");
            txtYPBH.DataBindings.Add("EditValue", NCPSJYPWTD, "YPBH");
            txtZPBH7.DataBindings.Add("EditValue", NCPSJYPWTD, "JYXM");
            txtBGLQFS.DataBindings.Add("EditValue", NCPSJYPWTD, "BGLQFS");
            txtSTATE.DataBindings.Add("EditValue", NCPSJYPWTD, "SYSL");
            txtBZ.DataBindings.Add("EditValue", NCPSJYPWTD, "BZ");
            txtSYRQ.DataBindings.Add("EditValue", NCPSJYPWTD, "SYRQ");
            txtZPBH.DataBindings.Add("EditValue", NCPSJYPWTD, "SYR");
        }

        private void btnUsreSign_Click(object sender, EventArgs e)
        {
            // A null record and one with no ID yet, never saved here, both block signing with the
            // same message.
            if (NCPSJYPWTD == null)
            {
                PublicObj.ShowMsg("请先选择抽样单");
                return;
            }
            if (string.IsNullOrEmpty(NCPSJYPWTD.ID))
            {
                PublicObj.ShowMsg("请先选择抽样单");
                return;
            }

            // Opened non-modally with the title, the key string NCPSJYPWTD and the record itself.
            new DocumentForm("监督抽查检验结论通知单", "NCPSJYPWTD", NCPSJYPWTD).Show();
        }
    }
}
