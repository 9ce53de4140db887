using System;
using System.Windows.Forms;
using System.Data.SqlClient;

using NHibernate;
using NHibernate.Cfg;

using Model = TelriRa;

using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DCSoft.Writer.Dom;
using RENNETIA;
using RENNETIA.Public;
using RENNETIA.Common;

namespace App.Check.Doc
{
    public partial class NcpProductDocForm2 : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// 对应模型
        /// </summary>
        NcpDocument data;

        #region 构造函数及初始化

        /// <summary>
        /// Initializes a new instance of the <see cref="NcpProductDocForm2"/> class.
        /// </summary>
        public NcpProductDocForm2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="NcpProductDocForm2"/> class.
        /// </summary>
        /// <param name="obj">The id.</param>
        public NcpProductDocForm2(Model.CheckNCPProductDoc obj)
        {
            InitializeComponent();

            // Existing request, assigned inspection target and product are all looked up by the
            // same DocID key, the id of the passed record, so reopening a product edits its earlier
            // request instead of making a second one.
            data = NHDBHelper.GetObjectByPropertyName<NcpDocument>("DocID", obj.ID);
            Model.CheckObjectForDoc objectForDoc = NHDBHelper.GetObjectByPropertyName<Model.CheckObjectForDoc>("DocID", obj.ID);
            Model.CheckProduct product = NHDBHelper.GetObjectByPropertyName<Model.CheckProduct>("DocID", obj.ID);
            // No saved request yet: start a new one whose ID stays empty until the first save.
            if (data == null)
            {
                data = new NcpDocument();
                // Free-text fields start as empty strings rather than null, so the bound editors
                // open blank.
                data.BZ = "";
                data.CPBZDH = "";
                data.DH = "";
                data.JYJCYJ = "";
                data.JYXM = "";
                data.SJYQ = "";
                data.SYR = "";
                data.SYRQ = "";
                data.SYSL = "";
                data.SYSLDW = "";
                data.TXDZ = "";//地理位置
                data.YB = "";
                data.YPBH = "";
                data.YPYMCBH = "";
                data.YPZT = "";
                data.BGLQFS = "";
            }
            // These fields are overwritten from the product and target on every open, even for a
            // saved request, so edits to them are replaced next time the form opens unless they
            // were saved back to the source records.
            data.CPDJ = obj.DJ;//地块编号
            data.CheckProductID = product.ID;//样本id
            data.ProductType = obj.ProductType;//农产品代码
            data.GGXH = product.GGXH;
            data.ProductName = product.ProductName;
            data.SCQY = product.SCDW;
            data.SCRQPH = obj.SCRQPH;
            data.SB = product.SB;
            data.DocID = obj.ID;
            data.SJDW = objectForDoc.QYMDMC;
        }

        #endregion

        #region 窗体事件

        /// <summary>
        /// Handles the Load event of the form.
        /// </summary>
        /// <param name="sender">The source of the event.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        private void FormCYDwfl_Load(object sender, EventArgs e)
        {
            //绑定数据
            txtDj.DataBindings.Add("EditValue", data, "CPDJ");
            // Bindings write editor values straight into data, which btnSave_Click then persists
            // as is.
            txtJyjcyj.DataBindings.Add("EditValue", data, "JYJCYJ");
            txtJyxm.DataBindings.Add("EditValue", data, "JYXM");
            txtSjyq.DataBindings.Add("EditValue", data, "SJYQ");
            cmbSyr.DataBindings.Add("EditValue", data, "SYR");
            txtSyrq.DataBindings.Add("EditValue", data, "SYRQ");
            txtSysl.DataBindings.Add("EditValue", data, "SYSL");
            txtSysldw.DataBindings.Add("EditValue", data, "SYSLDW");
            txtTxdz.DataBindings.Add("EditValue", data, "TXDZ");
            txtYb.DataBindings.Add("EditValue", data, "YB");
            txtYpbh.DataBindings.Add("EditValue", data, "YPBH");
            txtYpymcbh.DataBindings.Add("EditValue", data, "YPYMCBH");
            txtYpzt.DataBindings.Add("EditValue", data, "YPZT");
            txtGgxh.DataBindings.Add("EditValue", data, "GGXH");//规格代码描述
            txtProductName.DataBindings.Add("EditValue", data, "ProductName");//产品名称
            txtBglqfs.DataBindings.Add("EditValue", data, "BGLQFS");//包装、储存方式
            dateScrqph.DataBindings.Add("EditValue", data, "SCRQPH");//生产日期批号
            btnEditScqy.DataBindings.Add("EditValue", data, "SCQY");//生产厂商
            cmbProductType.DataBindings.Add("EditValue", data, "ProductType");//农产品代码
            memoBz.DataBindings.Add("EditValue", data, "BZ");//备注
            cmbSb.DataBindings.Add("EditValue", data, "SB");//是否带有标识
            cmbDocId.DataBindings.Add("EditValue", data, "DocID");//检测单位名称
        }

        /// <summary>
        /// Handles the Click event of the btnSave control.
        /// </summary>
        /// <param name="a">The source of the event.</param>
        /// <param name="b">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnSave_Click(object a, EventArgs b)
        {
            //保存
            try
            {
                //-------------写缓存 开始-----------------
                if (string.IsNullOrEmpty(data.ID))
                {
                    // An empty ID is the only sign of a record never saved. It becomes a
                    // 32-character GUID without dashes, and from then on saves take the update
                    // branch and printing is allowed.
                    data.ID = Guid.NewGuid().ToString().Replace("-", "");
                    // Creator and modifier stamps start identical on the first save.
                    data.CreatedBy = SysPublicObj.CurrentUser.Code;
                    data.CreatedByName = SysPublicObj.CurrentUser.UserName;
                    data.CreatedDate = DateTime.Now;
                    data.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    data.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    data.ModifiedDate = DateTime.Now;
                    // Version counts saves: 0 after the first, then +1 on each later save, e.g. 2
                    // after three saves.
                    data.Version = 0;
                }
                else
                {
                    data.ModifiedBy = SysPublicObj.CurrentUser.Code;
                    data.ModifiedByName = SysPublicObj.CurrentUser.UserName;
                    data.ModifiedDate = DateTime.Now;
                    data.Version = data.Version + 1;
                }
                // The unit is restamped from the current session on every save, not only on
                // creation.
                data.DWID = SysPublicObj.DWInfo.DWID;
                //-------------写缓存 结束---------------

                NHDBHelper.SaveOrUpdate(data);//保存对象数据

                PublicObj.ShowMsg("数据已保存！");
            }
            catch (Exception e)
            {
                // The ID and stamps are already set when a save fails, so a retry goes down the
                // update branch and raises the version again.
                PublicObj.ShowError(e);
            };
        }

        /// <summary>
        /// Handles the Click event of the btnClose control.
        /// </summary>
        /// <param name="a">The source of the event.</param>
        /// <param name="b">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void Button1_Click(object a, EventArgs b)
        {
            Close();
        }

        /// <summary>
        /// Handles the Click event of the btnPrint control.
        /// </summary>
        /// <param name="a">The source of the event.</param>
        /// <param name="b">The <see cref="EventArgs"/> instance containing the event data.</param>
        private void btnPrint_Click(object a, EventArgs b)
        {
            // Printing needs a saved request; the ID is set only in btnSave_Click, so an unsaved
            // form shows a message and returns.
            if (data == null || string.IsNullOrEmpty(data.ID))
            {
                PublicObj.ShowMsg(GetResourceString(33846));
                return;
            }
            //打印
            new App.Documents.DocumentForm("检验单报告", "检验单", data).Show();
        }

        #endregion

        private static string GetResourceString(int id)
        {
            // Display texts come from the string table by numeric id.
            return (string)Resources3.StringTable.Resolve(id);
        }
    }
}
