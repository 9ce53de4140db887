/*
 * Lists CheckProductDoc rows in a read-only grid, filtered by an inspection date range and an
 * optional category, and lets the user open, add, delete or copy them. RefreshData builds the
 * query from the two date editors and the category combo, adds a 1-based row number column and
 * binds the table to the grid. The double-click, delete and copy handlers read the focused row's
 * ID column, so they act on whatever the last refresh bound. Deleting removes the document
 * together with eight related objects found by DocID and then refreshes. Copying builds a new
 * CheckRecord plus copies of the document's product and object. Exceptions in the button and
 * double-click handlers are shown through PublicObj.ShowError rather than passed on.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using RENNETIA.Public;
using TelriRa;

namespace RENNETIA.Check
{
    public partial class CheckDocListForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// A single loading window is created with the form and reused by every RefreshData call,
        /// shown and hidden rather than recreated.
        /// </summary>
        private LoadingForm loadingForm = new LoadingForm();

        public CheckDocListForm()
        {
            // InitializeComponent resolves every control name, caption, column field name and
            // resource key through LookupText, so that lookup must work before this returns.
            InitializeComponent();
        }

        /// <summary>
        /// 初始化
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void CheckDocListForm_Load(object sender, EventArgs e)
        {
            // Sets a default window running from 30 days before today to today, both at midnight;
            // Load runs no query, so the grid stays empty until Refresh is pressed.
            dateEnd.DateTime = DateTime.Now.Date;
            dateStart.DateTime = DateTime.Now.AddDays(-30).Date;
        }

        #region 基本方法

        /// <summary>
        /// 刷新
        /// </summary>
        private void RefreshData()
        {
            string sql="";
            // Shown before the query and hidden afterwards, also when an exception occurs in
            // between; the exception itself is passed on to the caller.
            loadingForm.Show();
            try
            {
                // The combo starts on LookupText(11534), its first item; while that text is
                // selected no category filter is added, and any other item is matched against
                // FLBM.
                if (comboCategory.Text != LookupText(11534))
                {
                    // The lower bound is the start day at midnight and the upper bound is
                    // exclusive at end plus one day, so when the end value has no time part every
                    // record on the end day is included. Both bounds are formatted with
                    // DateTime.ToString, so the current culture's format ends up in the SQL text.
                    sql = string.Format("SELECT * FROM CheckProductDoc WHERE YSRQ>='{0}' AND YSRQ<'{1}' AND FLBM='{2}'", dateStart.DateTime.Date.ToString(), dateEnd.DateTime.AddDays(1).ToString(), comboCategory.Text);
                }
                else
                {
                    // The unfiltered query template comes from the string table and is filled with
                    // only the two date bounds.
                    sql = string.Format(LookupText(118434), dateStart.DateTime.Date.ToString(), dateEnd.DateTime.AddDays(1).ToString());
                }

                DataTable dt = NHDBHelper.GetDataTable(sql);
                // This is the same field name that InitializeComponent gives colRowNumber, so the
                // grid shows these numbers in its first visible column.
                string rowNumberColumn = LookupText(20178);
                dt.Columns.Add(rowNumberColumn, typeof(int));
                // Numbers the rows 1..Count in the order returned, for example three rows get 1,
                // 2, 3; an empty result skips the loop and binds an empty table.
                for (int i = 1; i <= dt.Rows.Count; i++)
                {
                    dt.Rows[i - 1][rowNumberColumn] = i;
                }
                gridControl.DataSource = dt;
            }
            finally
            {
                loadingForm.Hide();
            }
        }

        private static string LookupText(int id)
        {
            // Every label, field name, resource key and query template in this form is resolved
            // here from an integer ID; the result is cast to string, so a non-string entry throws
            // InvalidCastException.
            return (string)Resources3.StringTable.Resolve(id);
        }

        #endregion

        #region 事件集合

        /// <summary>
        /// 刷新
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnRefresh_Click(object sender, EventArgs e)
        {
            try
            {
                RefreshData();
            }
            catch (Exception ex)
            {
                // Query and binding errors are reported here, because RefreshData itself does not
                // catch them.
                RENNETIA.Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// 新增检验记录
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            // Opens the editor with no document and modelessly; the list is not refreshed when the
            // editor closes, so a new record appears only after the next refresh.
            new AddOrEditCheckDocForm().Show();
        }

        /// <summary>
        /// 查看
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void gridView_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                object focusedRow = gridView.GetFocusedRow();
                DataRowView dv = focusedRow as DataRowView;
                // Both checks pass only for a row bound from the DataTable; a double-click with no
                // focused row does nothing.
                if (focusedRow!=null&&dv!=null)
                {
                    // Reloads the entity by the row's ID column instead of using the grid values,
                    // so the editor gets the database state rather than the last refreshed table.
                    new AddOrEditCheckDocForm(NHDBHelper.FindById<CheckProductDoc>(dv["ID"].ToString())).Show();
                }
            }
            catch (Exception ex)
            {
                RENNETIA.Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// 默认时间
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnDefaultDate_Click(object sender, EventArgs e)
        {
            // Sets the same default window as the Load handler.
            dateEnd.DateTime = DateTime.Now.Date;
            dateStart.DateTime = DateTime.Now.AddDays(-30).Date;
        }

        /// <summary>
        /// 退出
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnDelete_Click(object sender, EventArgs e)
        {
            try
            {
                object focusedRow = gridView.GetFocusedRow();
                // With no focused row a message is shown instead; nothing is fetched or deleted.
                if (focusedRow!=null)
                {
                    if (XtraMessageBox.Show("确定要删除该检验记录和该产品信息吗?", "提示", MessageBoxButtons.OKCancel)==DialogResult.OK)
                    {
                        DataRowView dv = focusedRow as DataRowView;
                        if (dv!=null)
                        {
                            string id="";
                            id = dv["ID"].ToString();
                            // The document and each related object are fetched with the same ID,
                            // the related ones through their DocID property, before any delete
                            // runs.
                            CheckProductDoc doc = NHDBHelper.FindById<CheckProductDoc>(id);
                            CheckObjectForDoc obj = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", id);
                            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", id);
                            CHOUYANGDAN danInfo= NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>("DocID", id);
                            CHOUYANGQRD qrdinfo = NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>("DocID", id);
                            CPQRTZSForCheck cpqrtz = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>("DocID", id);
                            NcpCheckDocument ncpnytjyxys = NHDBHelper.GetObjectByPropertyName<NcpCheckDocument>("DocID", id);
                            CheckDocObject xcpsyslwtjyxys = NHDBHelper.GetObjectByPropertyName<CheckDocObject>("DocID", id);
                            CheckDocRecord zljdccjgtzd = NHDBHelper.GetObjectByPropertyName<CheckDocRecord>("DocID", id);
                            // The deletes run one call at a time in this order; an exception stops
                            // the sequence and is reported by the catch block, so later objects in
                            // the list are not reached.
                            NHDBHelper.Delete<CheckProductDoc>(doc);
                            NHDBHelper.Delete<CheckObjectForDoc>(obj);
                            NHDBHelper.Delete<CheckProduct>(product);
                            NHDBHelper.Delete<CHOUYANGDAN>(danInfo);
                            NHDBHelper.Delete<CHOUYANGQRD>(qrdinfo);
                            NHDBHelper.Delete<CPQRTZSForCheck>(cpqrtz);
                            NHDBHelper.Delete<NcpCheckDocument>(ncpnytjyxys);
                            NHDBHelper.Delete<CheckDocObject>(xcpsyslwtjyxys);
                            NHDBHelper.Delete<CheckDocRecord>(zljdccjgtzd);
                            // Rebinds the grid so the deleted row disappears and the row numbers
                            // are recomputed.
                            RefreshData();
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("请选择需要生成的记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                RENNETIA.Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// 添加数据到样机试验表
        /// </summary>
        /// <param name="sender">事件源</param>
        /// <param name="e">事件参数</param>
        private void btnAddToRecord_Click(object sender, EventArgs e)
        {
            try
            {
                object focusedRow = gridView.GetFocusedRow();
                if (focusedRow!=null)
                {
                    if (XtraMessageBox.Show("确定要添加该检验记录到样机试验", "提示", MessageBoxButtons.OKCancel)==DialogResult.OK)
                    {
                        DataRowView dv = focusedRow as DataRowView;
                        if (dv!=null)
                        {
                            string id = dv["ID"].ToString();
                            CheckProductDoc doc = NHDBHelper.FindById<CheckProductDoc>(id);
                            CheckProduct product = NHDBHelper.GetObjectByPropertyName<CheckProduct>("DocID", id);
                            CheckObjectForDoc obj = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>("DocID", doc.ID);
                            // Reads the highest XH in KBXSLJCSJLXXXB, which becomes the basis of
                            // the new record's sequence number.
                            object maxXH = NHDBHelper.GetObjectMaxXH("select max(XH) from KBXSLJCSJLXXXB");
                            CheckRecord newCheckRecord = new CheckRecord();
                            // Keeps an ID that the CheckRecord constructor may already set;
                            // otherwise it uses a new GUID string with the LookupText(21422) text
                            // removed.
                            if (string.IsNullOrEmpty(newCheckRecord.ID))
                            {
                                newCheckRecord.ID = Guid.NewGuid().ToString().Replace(LookupText(21422), "");
                            }
                            newCheckRecord.SrcDocID = doc.ID;
                            newCheckRecord.XZQHJC = SysPublicObj.DWInfo.XZQHJC;
                            newCheckRecord.CFJGJC = SysPublicObj.DWInfo.CFJGJC;
                            // NF takes the source document's CheckNum1.
                            newCheckRecord.NF = doc.CheckNum1;
                            // For example, a maximum of 41 gives XH 42, and a null result gives 0.
                            // The cast needs the helper to return a boxed int.
                            if (maxXH != null)
                            {
                                newCheckRecord.XH = (int)maxXH + 1;
                            }
                            else
                            {
                                newCheckRecord.XH = 0;
                            }
                            if (obj!=null)
                            {
                                // DSRID is set to the same ID that the CheckObject copy below is
                                // saved with, which ties the record to that object.
                                newCheckRecord.DSRID = obj.ID;
                            }
                            newCheckRecord.DWID =doc.DWID;
                            newCheckRecord.CreatedBy =SysPublicObj.CurrentUser.UserName;
                            newCheckRecord.CreatedDate = DateTime.Now;
                            newCheckRecord.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                            newCheckRecord.ModifiedDate = DateTime.Now;
                            // The record is saved before the product copy because the copy's DocID
                            // refers to this record's ID.
                            NHDBHelper.SaveOrUpdate<CheckRecord>(newCheckRecord);

                            if (product!=null)
                            {
                                // The product copy gets a fresh ID and points at the new record
                                // instead of the source document; creator and modifier names come
                                // from the source, while both dates become now and Version
                                // restarts at 0.
                                ProductForYBCX productForRecord = new ProductForYBCX();
                                productForRecord.ID = Guid.NewGuid().ToString().Replace(LookupText(21422), "");
                                productForRecord.DocID = newCheckRecord.ID;
                                productForRecord.ProductType = product.ProductType;
                                productForRecord.ProductName = product.ProductName;
                                productForRecord.SCDW = product.SCDW;
                                productForRecord.SB = product.SB;
                                productForRecord.CFZB = product.CFZB;
                                productForRecord.ZXBZ = product.ZXBZ;
                                productForRecord.ZH = product.ZH;
                                productForRecord.GGXH = product.GGXH;
                                productForRecord.TXDZ = product.TXDZ;
                                productForRecord.SCRQPH = product.SCRQPH;
                                productForRecord.YB = product.YB;
                                productForRecord.LXR = product.LXR;
                                productForRecord.DH = product.DH;
                                productForRecord.CZ = product.CZ;
                                productForRecord.Version = 0;
                                productForRecord.DWID = product.DWID;
                                productForRecord.CreatedBy = product.CreatedBy;
                                productForRecord.CreatedByName = product.CreatedByName;
                                productForRecord.CreatedDate = DateTime.Now;
                                productForRecord.ModifiedBy = product.ModifiedBy;
                                productForRecord.ModifiedByName = product.ModifiedByName;
                                productForRecord.ModifiedDate = DateTime.Now;
                                NHDBHelper.SaveOrUpdate<ProductForYBCX>(productForRecord);
                            }

                            if (obj!=null)
                            {
                                // Unlike the product copy, the object keeps the source object's
                                // ID; DXLB takes CheckObjectType, and dates and Version are reset
                                // in the same way as for the product.
                                CheckObject checkObject = new CheckObject();
                                checkObject.ID = obj.ID;
                                checkObject.QYMDMC = obj.QYMDMC;
                                checkObject.FRFZR = obj.FRFZR;
                                checkObject.XB = obj.XB;
                                checkObject.NL = obj.NL;
                                checkObject.SFZ = obj.SFZ;
                                checkObject.DZ = obj.DZ;
                                checkObject.YB = obj.YB;
                                checkObject.LXR = obj.LXR;
                                checkObject.DH = obj.DH;
                                checkObject.CZ = obj.CZ;
                                checkObject.XZ = obj.XZ;
                                checkObject.GPS = obj.GPS;
                                checkObject.DXLB = obj.CheckObjectType;
                                checkObject.DWID = obj.DWID;
                                checkObject.CreatedBy = obj.CreatedBy;
                                checkObject.CreatedByName = obj.CreatedByName;
                                checkObject.CreatedDate = DateTime.Now;
                                checkObject.ModifiedBy = obj.ModifiedBy;
                                checkObject.ModifiedByName = obj.ModifiedByName;
                                checkObject.ModifiedDate = DateTime.Now;
                                checkObject.Version = 0;
                                NHDBHelper.SaveOrUpdate<CheckObject>(checkObject);
                            }

                            // This message is shown only when every save returns without throwing;
                            // any failure skips it and goes to ShowError.
                            XtraMessageBox.Show("添加完成", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    XtraMessageBox.Show("请选择需要生成的记录", "提示", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                RENNETIA.Common.PublicObj.ShowError(ex);
            }
           
           
        }
        #endregion

    }
}
