/*
 * Lists product spot-check disposal records from CheckNCPProductDoc whose ReceiveDate falls within
 * the two date pickers, and acts on the row the user picks. DataLoad runs the date-range query,
 * adds a 1-based sequence column and binds the table to the grid, with the shared loadingForm
 * shown while it runs. The create, edit, delete and "include in general routine" handlers work on
 * the focused row and its ID, and look up related records that share it as DocID. The sync handler
 * instead collects every selected row and hands their IDs and CheckNum1 values to a separate sync
 * form.
 */
#region 命名空间引用

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using RENNETIA.Common;
using RENNETIA.Public;

#endregion
namespace RENNETIA.Check
{
    /// <summary>
    /// 产品监督抽查不合格处置 
    /// </summary>
    /// <remarks></remarks>
    public class NCPCJFormNet : XtraForm
    {
        /// <summary>
        /// Created once in the constructor and reused on every reload; DataLoad shows it before
        /// querying and hides it in a finally block.
        /// </summary>
        private LoadingForm loadingForm;
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.SimpleButton btnRuRCJC;
        private DevExpress.XtraEditors.SimpleButton bnDelete;
        private DevExpress.XtraEditors.SimpleButton bnCreate;
        private DevExpress.XtraEditors.LabelControl lblTitle;
        private DevExpress.XtraEditors.SimpleButton bnSearch;
        private DevExpress.XtraGrid.GridControl ItemDataGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView;
        /// <summary>
        /// Bound to the table's ID column but never made visible; the handlers read ID from the
        /// DataRowView, not from this column.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        /// <summary>
        /// Shows the computed Number column that DataLoad adds after the query, not a database
        /// field.
        /// </summary>
        private DevExpress.XtraGrid.Columns.GridColumn colNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colNum1;
        private DevExpress.XtraGrid.Columns.GridColumn colReceiveDate;
        private DevExpress.XtraGrid.Columns.GridColumn colField5;
        private DevExpress.XtraGrid.Columns.GridColumn colField6;
        private DevExpress.XtraGrid.Columns.GridColumn colField7;
        private DevExpress.XtraGrid.Columns.GridColumn colField8;
        private DevExpress.XtraGrid.Columns.GridColumn colField9;
        /// <summary>
        /// The pair sets the ReceiveDate range; Load fills both, and DataLoad and bnSync_Click read
        /// them.
        /// </summary>
        private DevExpress.XtraEditors.DateEdit dtStart;
        private DevExpress.XtraEditors.DateEdit dtEnd;
        private DevExpress.XtraEditors.LabelControl lblStart;
        private DevExpress.XtraEditors.LabelControl lblTo;
        private DevExpress.XtraEditors.PanelControl panelTop;
        private DevExpress.XtraEditors.SimpleButton bnSync;

        #region [构造函数]

        /// <summary>
        /// 构造函数.
        /// </summary>
        public NCPCJFormNet()
        {
            // Creates the controls and wires the Click, DoubleClick and Load handlers, so it must
            // run before any handler can fire.
            InitializeComponent();
            loadingForm = new LoadingForm();
        }

        #endregion
        #region [事件处理函数]

        /// <summary>
        /// 查询
        /// </summary>
        private void bnSearch_Click(object sender, EventArgs e)
        {
            // Re-queries with whatever the date pickers hold now; an exception from DataLoad is
            // not caught on this path.
            DataLoad();
        }
        /// <summary>
        /// 刷新列表
        /// </summary>
        private void DataLoad()
        {
            System.Data.DataTable pjydTable;
            int index;
            // The finally block below hides the loading form even when the query or binding
            // throws.
            loadingForm.Show();
            try
            {
            // The end bound is the day after dtEnd with a strict "<", so records from any time on
            // the end day are included. Example: with dtEnd set to midnight of day D, rows up to
            // but not including midnight of D+1 match. Both dates are turned into text with
            // DateTime.ToString(), so the current culture decides their format in the SQL.
            pjydTable = NHDBHelper.GetDataTable(string.Format("SELECT * FROM CheckNCPProductDoc WHERE ReceiveDate>='{0}' AND ReceiveDate<'{1}'", dtStart.DateTime.ToString(), this.dtEnd.DateTime.AddDays(1).ToString()));

            // Numbers rows 1..N in table order; three rows get 1, 2 and 3. On an empty result the
            // loop does nothing. Sorting is turned off in the grid, so the numbers stay in display
            // order.
            pjydTable.Columns.Add("Number", typeof(int));
            for (index = 1; index <= pjydTable.Rows.Count; index++)
            {
                pjydTable.Rows[index - 1]["Number"] = index;
            }
            // Replaces the previous table, so edits made in other forms show up only after another
            // query.
            ItemDataGrid.DataSource = pjydTable;
            }
            finally
            {
                loadingForm.Hide();
            }
        }

        #endregion
        /// <summary>
        /// 新建日常不合格处置记录
        /// </summary>
        private void bnCreate_Click(object sender, EventArgs e)
        {
            // Opens without a modal wait, and the list is not reloaded when the form closes.
            AddOrEditCheckNCPDocForm frm = new AddOrEditCheckNCPDocForm();
            frm.Show();
        }
        /// <summary>
        /// 编辑日常不合格处置记录
        /// </summary>
        private void Itemgridview_DoubleClick(object sender, EventArgs e)
        {
            DataRowView rowView;
            try
            {
                // Only a row that is a DataRowView goes on; its ID loads the entity that is passed
                // to the edit form.
                object focusedRows = gridView.GetFocusedRow();
                rowView = focusedRows as DataRowView;
                if ((rowView != null) && (focusedRows != null))
                {

                    AddOrEditCheckNCPDocForm frm = new AddOrEditCheckNCPDocForm(NHDBHelper.FindById<TelriRa.CheckNCPProductDoc>(rowView["ID"].ToString()));

                    frm.Show();
                }
            }
            catch (Exception ex)
            {
                // Errors from the lookup or from building the form are shown to the user here
                // instead of being raised.
                PublicObj.ShowError(ex);
            }
        }
        /// <summary>
        /// 删除记录
        /// </summary>
        private void BnDelete_Click(object sender, EventArgs e)
        {
            DataRowView rowView;
            string id;
            TelriRa.CheckNCPProductDoc checkNCPProductDoc;
            TelriRa.CheckObjectForDoc checkObjectForDoc;
            TelriRa.CheckProduct checkProduct;
            NcpDocument stpwtd;
            CheckDocument zlaqjdcccygzd;
            CheckDocObject xcpsyslwtjyxys;
            CheckDocRecord zljdccjgtzd;
            try
            {
                object focusedRows = gridView.GetFocusedRow();
                if (focusedRows != null)
                {
                    // Only the focused row's ID is used below, whatever other rows are selected.
                    if (XtraMessageBox.Show("您确认要删除所有选中的记录吗？", "确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {
                        rowView = focusedRows as DataRowView;
                        if (rowView != null)
                        {
                            id = rowView["ID"].ToString();
                            // Every related object is fetched by DocID before any delete runs;
                            // each lookup yields a single object per type.
                            checkNCPProductDoc = NHDBHelper.FindById<TelriRa.CheckNCPProductDoc>(id);
                            checkObjectForDoc = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckObjectForDoc>("DocID", id);
                            checkProduct = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckProduct>("DocID", id);
                            stpwtd = NHDBHelper.GetObjectByPropertyName<NcpDocument>("DocID", id);
                            zlaqjdcccygzd = NHDBHelper.GetObjectByPropertyName<CheckDocument>("DocID", id);
                            xcpsyslwtjyxys = NHDBHelper.GetObjectByPropertyName<CheckDocObject>("DocID", id);
                            zljdccjgtzd = NHDBHelper.GetObjectByPropertyName<CheckDocRecord>("DocID", id);

                            // The main document is removed first, then the related records of each
                            // type.
                            NHDBHelper.Delete(checkNCPProductDoc);
                            NHDBHelper.Delete(checkObjectForDoc);
                            NHDBHelper.Delete(checkProduct);
                            NHDBHelper.Delete(stpwtd);
                            NHDBHelper.Delete(zlaqjdcccygzd);
                            NHDBHelper.Delete(xcpsyslwtjyxys);
                            NHDBHelper.Delete(zljdccjgtzd);

                            // Reloading rebuilds the table and Number column, so the deleted row
                            // disappears and numbering closes up.
                            DataLoad();
                        }
                    }
                }
                else
                {
                    // Reached only when the grid has no focused row.
                    XtraMessageBox.Show("请选择要删除的记录！", "确认", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// 纳入一般日常
        /// </summary>
        private void btnRuRCJC_Click(object sender, EventArgs e)
        {
            DataRowView rowView;
            string id;
            TelriRa.CheckNCPProductDoc checkNCPProductDoc;
            TelriRa.CheckProduct checkProduct;
            TelriRa.CheckObjectForDoc checkObjectForDoc;
            CheckRecord ybcxjbxx = null;
            try
            {
                object focusedRows = gridView.GetFocusedRow();
                if (focusedRows != null)
                {
                    if (XtraMessageBox.Show("您确认要纳入一般日常吗？", "确认", MessageBoxButtons.OKCancel) == DialogResult.OK)
                    {

                        rowView = focusedRows as DataRowView;
                        if (rowView != null)
                        {
                            id = rowView["ID"].ToString();
                            checkNCPProductDoc = NHDBHelper.FindById<TelriRa.CheckNCPProductDoc>(id);
                            checkProduct = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckProduct>("DocID", id);

                            // Uses the loaded document's ID rather than the string id. If FindById
                            // returns null, this dereference throws and the catch below reports it
                            // before anything is saved.
                            checkObjectForDoc = NHDBHelper.GetObjectByPropertyName<TelriRa.CheckObjectForDoc>("DocID", checkNCPProductDoc.ID);

                            ybcxjbxx = new CheckRecord();
                            // A new record gets a 32-character GUID string with the hyphens
                            // removed.
                            if (string.IsNullOrEmpty(ybcxjbxx.ID))
                                ybcxjbxx.ID = Guid.NewGuid().ToString().Replace("-", "");
                            // SrcDocID keeps the link back to the source case. DSRID points at the
                            // company record that is copied below with the same ID, when there is one.
                            ybcxjbxx.SrcDocID = checkNCPProductDoc.ID;
                            // Owner and year come from the source document, user and timestamps
                            // from the current session, and the region and agency short names from
                            // the logged-in unit's info.
                            ybcxjbxx.DWID = checkNCPProductDoc.DWID;
                            ybcxjbxx.DSRID = checkObjectForDoc?.ID;
                            ybcxjbxx.CreatedBy = SysPublicObj.CurrentUser.UserName;
                            ybcxjbxx.CreatedDate = DateTime.Now;
                            ybcxjbxx.ModifiedBy = SysPublicObj.CurrentUser.UserName;
                            ybcxjbxx.ModifiedDate = DateTime.Now;
                            ybcxjbxx.XZQHJC = RENNETIA.Public.SysPublicObj.DWInfo.XZQHJC;
                            ybcxjbxx.CFJGJC = RENNETIA.Public.SysPublicObj.DWInfo.CFJGJC;
                            ybcxjbxx.NF = checkNCPProductDoc.CheckNum1;
                            // The query already adds 1 to MAX(XH), so the value returned is the next
                            // number. When objMax is null, XH stays 0.
                            object objMax = NHDBHelper.GetObjectMaxXH("SELECT (MAX(XH)+1) XH FROM YBCXJBXX");
                            // The cast unboxes, so it works only when the helper returns a boxed
                            // int. Example: existing MAX(XH) of 41 makes the query return 42,
                            // which becomes this record's XH.
                            int XH = 0;
                            if (objMax != null)
                                XH = (int)objMax;
                            ybcxjbxx.XH = XH;
                            // The record is saved before its children, whose DocID points at this
                            // new ID.
                            NHDBHelper.SaveOrUpdate<CheckRecord>(ybcxjbxx);

                            // The product copy gets a fresh ID, Version 0 and current timestamps,
                            // but keeps the source's creator and modifier names.
                            if (checkProduct != null)
                            {
                                TelriRa.ProductForYBCX productForYBCX = new TelriRa.ProductForYBCX();
                                productForYBCX.ID = Guid.NewGuid().ToString().Replace("-", "");
                                productForYBCX.DocID = ybcxjbxx.ID;
                                productForYBCX.ProductType = checkProduct.ProductType;
                                productForYBCX.ProductName = checkProduct.ProductName;
                                productForYBCX.SCDW = checkProduct.SCDW;
                                productForYBCX.SB = checkProduct.SB;
                                productForYBCX.CFZB = checkProduct.CFZB;
                                productForYBCX.ZXBZ = checkProduct.ZXBZ;
                                productForYBCX.ZH = checkProduct.ZH;
                                productForYBCX.GGXH = checkProduct.GGXH;
                                productForYBCX.TXDZ = checkProduct.TXDZ;
                                productForYBCX.SCRQPH = checkProduct.SCRQPH;
                                productForYBCX.YB = checkProduct.YB;
                                productForYBCX.LXR = checkProduct.LXR;
                                productForYBCX.DH = checkProduct.DH;
                                productForYBCX.CZ = checkProduct.CZ;
                                productForYBCX.Version = 0;
                                productForYBCX.DWID = checkProduct.DWID;
                                productForYBCX.CreatedBy = checkProduct.CreatedBy;
                                productForYBCX.CreatedByName = checkProduct.CreatedByName;
                                productForYBCX.CreatedDate = DateTime.Now;
                                productForYBCX.ModifiedBy = checkProduct.ModifiedBy;
                                productForYBCX.ModifiedByName = checkProduct.ModifiedByName;
                                productForYBCX.ModifiedDate = DateTime.Now;
                                NHDBHelper.SaveOrUpdate<TelriRa.ProductForYBCX>(productForYBCX);
                            }

                            // The company copy reuses the source ID, so the DSRID set above refers
                            // to it. CheckObjectType is stored as DXLB.
                            if (checkObjectForDoc != null)
                            {
                                TelriRa.CheckObject checkObject = new TelriRa.CheckObject();
                                checkObject.ID = checkObjectForDoc.ID;
                                checkObject.QYMDMC = checkObjectForDoc.QYMDMC;
                                checkObject.FRFZR = checkObjectForDoc.FRFZR;
                                checkObject.XB = checkObjectForDoc.XB;
                                checkObject.NL = checkObjectForDoc.NL;
                                checkObject.SFZ = checkObjectForDoc.SFZ;
                                checkObject.DZ = checkObjectForDoc.DZ;
                                checkObject.YB = checkObjectForDoc.YB;
                                checkObject.LXR = checkObjectForDoc.LXR;
                                checkObject.DH = checkObjectForDoc.DH;
                                checkObject.CZ = checkObjectForDoc.CZ;
                                checkObject.XZ = checkObjectForDoc.XZ;
                                checkObject.GPS = checkObjectForDoc.GPS;
                                checkObject.DXLB = checkObjectForDoc.CheckObjectType;
                                checkObject.DWID = checkObjectForDoc.DWID;
                                checkObject.CreatedBy = checkObjectForDoc.CreatedBy;
                                checkObject.CreatedByName = checkObjectForDoc.CreatedByName;
                                checkObject.CreatedDate = DateTime.Now;
                                checkObject.ModifiedBy = checkObjectForDoc.ModifiedBy;
                                checkObject.ModifiedByName = checkObjectForDoc.ModifiedByName;
                                checkObject.ModifiedDate = DateTime.Now;
                                checkObject.Version = 0;
                                NHDBHelper.SaveOrUpdate<TelriRa.CheckObject>(checkObject);
                            }
                        }
                    }
                }
                else
                {
                    // Shown when no row is focused. A successful inclusion shows no message and
                    // does not reload the list.
                    XtraMessageBox.Show("请选择要纳入一般日常监督的记录！", "确认", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }
            catch (Exception ex)
            {

                PublicObj.ShowError(ex);
            }
        }

        private void NCPCJFormNet_Load(object sender, EventArgs e)
        {
            // Defaults to a 30-day window ending today at midnight; no query runs here, so the
            // grid stays empty until Search is pressed.
            this.dtEnd.DateTime = DateTime.Now.Date;
            this.dtStart.DateTime = DateTime.Now.AddDays(-30).Date;
        }

        private void bnSync_Click(object sender, EventArgs e)
        {
            try
            {
                // Returns row handles; each one is turned back into its DataRowView, and handles
                // that don't map to one are skipped.
                Int32[] selectrows = (Int32[])gridView.GetSelectedRows();
                Dictionary<string, string> selectdictionarys = new Dictionary<string, string>();
                Int32 i = 0;
                for (i = 0; i < selectrows.Length; i++)
                {
                    int rowHandle = selectrows[i];
                    DataRowView rowview = this.gridView.GetRow(rowHandle) as DataRowView;
                    if (rowview != null)
                    {
                        string rowid = rowview["ID"].ToString();
                        string rowName = rowview["CheckNum1"].ToString();
                        // Add throws on a repeated ID; that exception reaches the catch below and
                        // no sync form opens.
                        selectdictionarys.Add(rowid, rowName);
                    }
                }
                // Passes the date pickers' raw values, without the extra day that DataLoad adds to
                // the end date.
                new WorkSync.SyncNet.NCPCJSyncForm(selectdictionarys, dtStart.DateTime, this.dtEnd.DateTime).Show();
            }
            catch (Exception ex)
            {
                PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // components is disposed only when disposing is true and it has been assigned.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region [界面初始化]

        /// <summary>
        /// Column FieldNames must match the query's columns (ID, CheckNum1, ReceiveDate, Field5 to
        /// Field9) plus the computed Number. The grid is read-only, with sorting, filtering,
        /// grouping and column menus turned off. The date pickers block typing, so values come only
        /// from the calendar popup.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NCPCJFormNet));
            this.btnRuRCJC = new DevExpress.XtraEditors.SimpleButton();
            this.bnDelete = new DevExpress.XtraEditors.SimpleButton();
            this.bnCreate = new DevExpress.XtraEditors.SimpleButton();
            this.lblTitle = new DevExpress.XtraEditors.LabelControl();
            this.bnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.ItemDataGrid = new DevExpress.XtraGrid.GridControl();
            this.gridView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceiveDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colField9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtStart = new DevExpress.XtraEditors.DateEdit();
            this.dtEnd = new DevExpress.XtraEditors.DateEdit();
            this.lblStart = new DevExpress.XtraEditors.LabelControl();
            this.lblTo = new DevExpress.XtraEditors.LabelControl();
            this.panelTop = new DevExpress.XtraEditors.PanelControl();
            this.bnSync = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.ItemDataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).BeginInit();
            this.panelTop.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnRuRCJC
            // 
            this.btnRuRCJC.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRuRCJC.Appearance.Options.UseFont = true;
            this.btnRuRCJC.Image = ((System.Drawing.Image)(resources.GetObject("btnRuRCJC.Image")));
            this.btnRuRCJC.Location = new System.Drawing.Point(592, 10);
            this.btnRuRCJC.Name = "btnRuRCJC";
            this.btnRuRCJC.Size = new System.Drawing.Size(75, 30);
            this.btnRuRCJC.TabIndex = 17;
            this.btnRuRCJC.Text = "纳入一般日常";
            this.btnRuRCJC.Click += new System.EventHandler(this.btnRuRCJC_Click);
            // 
            // bnDelete
            // 
            this.bnDelete.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnDelete.Appearance.Options.UseFont = true;
            this.bnDelete.Image = ((System.Drawing.Image)(resources.GetObject("bnDelete.Image")));
            this.bnDelete.Location = new System.Drawing.Point(524, 10);
            this.bnDelete.Name = "bnDelete";
            this.bnDelete.Size = new System.Drawing.Size(62, 30);
            this.bnDelete.TabIndex = 16;
            this.bnDelete.Text = "删除";
            this.bnDelete.Click += new System.EventHandler(this.BnDelete_Click);
            // 
            // bnCreate
            // 
            this.bnCreate.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnCreate.Appearance.Options.UseFont = true;
            this.bnCreate.Image = ((System.Drawing.Image)(resources.GetObject("bnCreate.Image")));
            this.bnCreate.Location = new System.Drawing.Point(457, 10);
            this.bnCreate.Name = "bnCreate";
            this.bnCreate.Size = new System.Drawing.Size(62, 30);
            this.bnCreate.TabIndex = 14;
            this.bnCreate.Text = "新建";
            this.bnCreate.Click += new System.EventHandler(this.bnCreate_Click);
            // 
            // lblTitle
            // 
            this.lblTitle.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitle.Location = new System.Drawing.Point(-121, 74);
            this.lblTitle.Name = "lblTitle";
            this.lblTitle.Size = new System.Drawing.Size(51, 19);
            this.lblTitle.TabIndex = 9;
            this.lblTitle.Text = "说明";
            // 
            // bnSearch
            // 
            this.bnSearch.Appearance.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnSearch.Appearance.Options.UseFont = true;
            this.bnSearch.Image = ((System.Drawing.Image)(resources.GetObject("bnSearch.Image")));
            this.bnSearch.Location = new System.Drawing.Point(390, 10);
            this.bnSearch.Name = "bnSearch";
            this.bnSearch.Size = new System.Drawing.Size(62, 30);
            this.bnSearch.TabIndex = 15;
            this.bnSearch.Text = "查询";
            this.bnSearch.Click += new System.EventHandler(this.bnSearch_Click);
            // 
            // ItemDataGrid
            // 
            this.ItemDataGrid.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.ItemDataGrid.Location = new System.Drawing.Point(2, 57);
            this.ItemDataGrid.MainView = this.gridView;
            this.ItemDataGrid.Name = "ItemDataGrid";
            this.ItemDataGrid.Size = new System.Drawing.Size(927, 456);
            this.ItemDataGrid.TabIndex = 8;
            this.ItemDataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView});
            // 
            // gridView
            // 
            this.gridView.Appearance.HeaderPanel.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView.Appearance.HeaderPanel.Options.UseFont = true;
            this.gridView.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gridView.Appearance.Row.Options.UseFont = true;
            this.gridView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colNumber,
            this.colNum1,
            this.colReceiveDate,
            this.colField5,
            this.colField6,
            this.colField7,
            this.colField8,
            this.colField9});
            this.gridView.GridControl = this.ItemDataGrid;
            this.gridView.Name = "gridView";
            this.gridView.OptionsBehavior.ReadOnly = true;
            this.gridView.OptionsCustomization.AllowFilter = false;
            this.gridView.OptionsCustomization.AllowGroup = false;
            this.gridView.OptionsCustomization.AllowQuickHideColumns = false;
            this.gridView.OptionsCustomization.AllowSort = false;
            this.gridView.OptionsMenu.EnableColumnMenu = false;
            this.gridView.OptionsMenu.EnableFooterMenu = false;
            this.gridView.OptionsMenu.EnableGroupPanelMenu = false;
            this.gridView.OptionsView.ShowGroupPanel = false;
            this.gridView.DoubleClick += new System.EventHandler(this.Itemgridview_DoubleClick);
            // 
            // colID
            // 
            this.colID.Caption = "ID";
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            // 
            // colNumber
            // 
            this.colNumber.Caption = "序号";
            this.colNumber.FieldName = "Number";
            this.colNumber.Name = "colNumber";
            this.colNumber.OptionsColumn.AllowFocus = false;
            this.colNumber.OptionsColumn.ReadOnly = true;
            this.colNumber.Visible = true;
            this.colNumber.VisibleIndex = 0;
            this.colNumber.Width = 50;
            // 
            // colNum1
            // 
            this.colNum1.Caption = "编号";
            this.colNum1.FieldName = "CheckNum1";
            this.colNum1.Name = "colNum1";
            this.colNum1.OptionsColumn.AllowFocus = false;
            this.colNum1.OptionsColumn.ReadOnly = true;
            this.colNum1.Visible = true;
            this.colNum1.VisibleIndex = 1;
            this.colNum1.Width = 70;
            // 
            // colReceiveDate
            // 
            this.colReceiveDate.Caption = "受理日期";
            this.colReceiveDate.FieldName = "ReceiveDate";
            this.colReceiveDate.Name = "colReceiveDate";
            this.colReceiveDate.OptionsColumn.AllowFocus = false;
            this.colReceiveDate.OptionsColumn.ReadOnly = true;
            this.colReceiveDate.OptionsFilter.AllowAutoFilter = false;
            this.colReceiveDate.OptionsFilter.AllowFilter = false;
            this.colReceiveDate.Visible = true;
            this.colReceiveDate.VisibleIndex = 2;
            this.colReceiveDate.Width = 70;
            // 
            // colField5
            // 
            this.colField5.Caption = "字段5";
            this.colField5.FieldName = "Field5";
            this.colField5.Name = "colField5";
            this.colField5.OptionsColumn.AllowFocus = false;
            this.colField5.OptionsColumn.ReadOnly = true;
            this.colField5.Visible = true;
            this.colField5.VisibleIndex = 3;
            this.colField5.Width = 160;
            // 
            // colField6
            // 
            this.colField6.Caption = "字段6";
            this.colField6.FieldName = "Field6";
            this.colField6.Name = "colField6";
            this.colField6.OptionsColumn.AllowFocus = false;
            this.colField6.OptionsColumn.ReadOnly = true;
            this.colField6.Visible = true;
            this.colField6.VisibleIndex = 4;
            this.colField6.Width = 120;
            // 
            // colField7
            // 
            this.colField7.Caption = "字段7";
            this.colField7.FieldName = "Field7";
            this.colField7.Name = "colField7";
            this.colField7.OptionsColumn.AllowFocus = false;
            this.colField7.OptionsColumn.ReadOnly = true;
            this.colField7.Visible = true;
            this.colField7.VisibleIndex = 5;
            this.colField7.Width = 146;
            // 
            // colField8
            // 
            this.colField8.Caption = "字段8";
            this.colField8.FieldName = "Field8";
            this.colField8.Name = "colField8";
            this.colField8.OptionsColumn.AllowFocus = false;
            this.colField8.OptionsColumn.ReadOnly = true;
            this.colField8.Visible = true;
            this.colField8.VisibleIndex = 6;
            this.colField8.Width = 123;
            // 
            // colField9
            // 
            this.colField9.Caption = "字段9";
            this.colField9.FieldName = "Field9";
            this.colField9.Name = "colField9";
            this.colField9.OptionsColumn.AllowFocus = false;
            this.colField9.OptionsColumn.ReadOnly = true;
            this.colField9.Visible = true;
            this.colField9.VisibleIndex = 7;
            this.colField9.Width = 129;
            // 
            // dtStart
            // 
            this.dtStart.EditValue = null;
            this.dtStart.Location = new System.Drawing.Point(72, 15);
            this.dtStart.Name = "dtStart";
            this.dtStart.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtStart.Properties.Appearance.Options.UseFont = true;
            this.dtStart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtStart.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtStart.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtStart.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtStart.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtStart.Size = new System.Drawing.Size(142, 20);
            this.dtStart.TabIndex = 13;
            // 
            // dtEnd
            // 
            this.dtEnd.EditValue = null;
            this.dtEnd.Location = new System.Drawing.Point(242, 15);
            this.dtEnd.Name = "dtEnd";
            this.dtEnd.Properties.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.dtEnd.Properties.Appearance.Options.UseFont = true;
            this.dtEnd.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dtEnd.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dtEnd.Properties.DisplayFormat.FormatString = "yyyy-MM-dd";
            this.dtEnd.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dtEnd.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dtEnd.Size = new System.Drawing.Size(142, 20);
            this.dtEnd.TabIndex = 12;
            // 
            // lblStart
            // 
            this.lblStart.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblStart.Location = new System.Drawing.Point(10, 18);
            this.lblStart.Name = "lblStart";
            this.lblStart.Size = new System.Drawing.Size(56, 14);
            this.lblStart.TabIndex = 11;
            this.lblStart.Text = "受理日期";
            // 
            // lblTo
            // 
            this.lblTo.Appearance.Font = new System.Drawing.Font("宋体", 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(134)));
            this.lblTo.Location = new System.Drawing.Point(222, 18);
            this.lblTo.Name = "lblTo";
            this.lblTo.Size = new System.Drawing.Size(14, 14);
            this.lblTo.TabIndex = 10;
            this.lblTo.Text = "至";
            // 
            // panelTop
            // 
            this.panelTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelTop.Controls.Add(this.bnSync);
            this.panelTop.Controls.Add(this.dtStart);
            this.panelTop.Controls.Add(this.btnRuRCJC);
            this.panelTop.Controls.Add(this.lblTo);
            this.panelTop.Controls.Add(this.bnDelete);
            this.panelTop.Controls.Add(this.lblStart);
            this.panelTop.Controls.Add(this.bnCreate);
            this.panelTop.Controls.Add(this.dtEnd);
            this.panelTop.Controls.Add(this.bnSearch);
            this.panelTop.Location = new System.Drawing.Point(2, 2);
            this.panelTop.Name = "panelTop";
            this.panelTop.Size = new System.Drawing.Size(927, 50);
            this.panelTop.TabIndex = 18;
            // 
            // bnSync
            // 
            this.bnSync.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.bnSync.Appearance.Options.UseFont = true;
            this.bnSync.Image = ((System.Drawing.Image)(resources.GetObject("bnSync.Image")));
            this.bnSync.Location = new System.Drawing.Point(731, 10);
            this.bnSync.Name = "bnSync";
            this.bnSync.Size = new System.Drawing.Size(83, 30);
            this.bnSync.TabIndex = 29;
            this.bnSync.Text = "同步";
            this.bnSync.Click += new System.EventHandler(this.bnSync_Click);
            // 
            // NCPCJFormNet
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(931, 514);
            this.Controls.Add(this.panelTop);
            this.Controls.Add(this.lblTitle);
            this.Controls.Add(this.ItemDataGrid);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NCPCJFormNet";
            this.Text = "产品监督抽查不合格处置";
            this.Load += new System.EventHandler(this.NCPCJFormNet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ItemDataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtStart.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtEnd.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelTop)).EndInit();
            this.panelTop.ResumeLayout(false);
            this.panelTop.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
