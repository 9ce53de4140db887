/*
 * A DevExpress WinForms screen that lists check documents for a date range, optionally narrowed by
 * the value picked in cboNF, and acts on the grid's rows. LoadData queries the database through
 * NHDBHelper, adds a row-number column and binds the resulting DataTable to the grid. Every row
 * action reads the document key from the column named by resource 9114. Those actions open the
 * edit form, delete a document with its linked records, turn a document into a new CheckRecord
 * with copies of its product and checked object, or hand the selected rows to the sync form.
 * Search and delete reload the grid; the other actions leave it as it is.
 */
using TelriRa;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace RENNETIA.Check
{
    public class NYTRPCJFormNet : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Shown at the start of each LoadData call and hidden in its finally block, so this one
        /// instance is reused for every search and is hidden even when the query throws.
        /// </summary>
        private LoadingForm loadingForm = new LoadingForm();
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.ComboBoxEdit cboNF;
        private DevExpress.XtraEditors.SimpleButton btn_zkyb;
        private DevExpress.XtraEditors.SimpleButton btn_delete;
        private DevExpress.XtraEditors.SimpleButton btn_nf;
        private DevExpress.XtraEditors.SimpleButton btnSearch;
        private DevExpress.XtraEditors.DateEdit dt_startTime;
        private DevExpress.XtraEditors.DateEdit dt_endTime;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private DevExpress.XtraEditors.LabelControl label4;
        private DevExpress.XtraGrid.GridControl ggy_yTypeInfo;
        private DevExpress.XtraGrid.Views.Grid.GridView gv_yTypeInfo;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btn_send;

        public NYTRPCJFormNet()
        {
            this.InitializeComponent();
        }

        /// <summary>
        /// Every SQL text, column name, property name, caption and message in this form is looked
        /// up by id through this method. The cast requires each entry to be a string.
        /// </summary>
        private static string GetString(int id)
        {
            return (string)Resources3.StringTable.Resolve(id);
        }

        /// <summary>
        /// Sets the default range to the last 30 days. For example, opened on day D, start is D-30
        /// at midnight and end is D at midnight. No search runs here, so the grid stays empty until
        /// Search is clicked.
        /// </summary>
        private void NYTRPCJFormNet_Load(object sender, EventArgs e)
        {
            this.dt_endTime.DateTime = DateTime.Now.Date;
            this.dt_startTime.DateTime = DateTime.Now.AddDays(-30).Date;
        }

        private void btnSearch_Click(object sender, EventArgs e)
        {
            this.LoadData();
        }

        /// <summary>
        /// Shared by Search and by delete: builds the query text from the date range and the combo,
        /// fetches the table, numbers its rows and rebinds the grid.
        /// </summary>
        private void LoadData()
        {
            this.loadingForm.Show();
            try
            {
            string strSQL = "";
            // The combo starts on resource 11534, which is also one of its items. With that text
            // the query takes only the two dates; with any other item the combo text is passed as
            // a third format argument.
            if (this.cboNF.Text == GetString(11534))
            {
                // The upper bound is the end value moved forward one day. An end date of the 5th
                // at 00:00 is passed as the 6th at 00:00, so times during the 5th can fall inside
                // the range. Both dates are formatted with the current culture's
                // DateTime.ToString.
                strSQL = string.Format(GetString(118434), this.dt_startTime.DateTime.Date.ToString(), this.dt_endTime.DateTime.AddDays(1).ToString());
            }
            else
            {
                // Because the combo hides its text editor, its text can only be one of the three
                // listed items.
                strSQL = string.Format(GetString(118946), this.dt_startTime.DateTime.Date.ToString(), this.dt_endTime.DateTime.AddDays(1).ToString(), this.cboNF.Text);
            }
            DataTable table = (DataTable)NHDBHelper.GetDataTable(strSQL);
            // Adds the column that gridColumn2 displays. The loop writes a 1-based position into
            // each row, so a 3-row result gets 1, 2 and 3. A table with no rows gets the column
            // but no values.
            table.Columns.Add(GetString(20178), typeof(string));
            for (int i = 1; i <= table.Rows.Count; i++)
            {
                table.Rows[i - 1][GetString(20178)] = i;
            }
            // Rebinding replaces the old table, so any focused or selected rows from before the
            // reload no longer apply.
            this.ggy_yTypeInfo.DataSource = table;
            }
            finally
            {
                this.loadingForm.Hide();
            }
        }

        /// <summary>
        /// Opens the edit form empty and non-modal. The grid is not refreshed when that form
        /// closes, so the user must search again to see new documents.
        /// </summary>
        private void btn_nf_Click(object sender, EventArgs e)
        {
            AddOrEditCheckDocForm form = new AddOrEditCheckDocForm();
            form.Show();
        }

        /// <summary>
        /// Opens the same edit form, loaded with the document whose id is in the focused row's key
        /// column. Nothing happens when no row is focused or the row is not a DataRowView.
        /// </summary>
        private void gv_yTypeInfo_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                object obj = this.gv_yTypeInfo.GetFocusedRow();
                if (obj != null)
                {
                    DataRowView dr = obj as DataRowView;
                    if (dr != null)
                    {
                        AddOrEditCheckDocForm form = new AddOrEditCheckDocForm(NHDBHelper.FindById<CheckProductDoc>(dr[GetString(9114)].ToString()));
                        form.Show();
                    }
                }
            }
            catch (Exception ex)
            {
                Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// After OK, loads the document by its key and, for eight related types, the single object
        /// whose property named by resource 21250 equals that key. It then deletes all nine and
        /// reloads the grid. Cancel does nothing, and any exception is shown through ShowError.
        /// </summary>
        private void btn_delete_Click(object sender, EventArgs e)
        {
            try
            {
                object obj = this.gv_yTypeInfo.GetFocusedRow();
                if (obj != null)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(GetString(20186), GetString(1340), MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        DataRowView dr = obj as DataRowView;
                        if (dr != null)
                        {
                            string iid = dr[GetString(9114)].ToString();
                            CheckProductDoc doc = NHDBHelper.FindById<CheckProductDoc>(iid);
                            CheckObjectForDoc zlm = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>(GetString(21250), iid);
                            CheckProduct cp = NHDBHelper.GetObjectByPropertyName<CheckProduct>(GetString(21250), iid);
                            CHOUYANGDAN cyd = NHDBHelper.GetObjectByPropertyName<CHOUYANGDAN>(GetString(21250), iid);
                            CHOUYANGQRD cyq = NHDBHelper.GetObjectByPropertyName<CHOUYANGQRD>(GetString(21250), iid);
                            CPQRTZSForCheck cpq = NHDBHelper.GetObjectByPropertyName<CPQRTZSForCheck>(GetString(21250), iid);
                            NcpCheckDocument ncp = NHDBHelper.GetObjectByPropertyName<NcpCheckDocument>(GetString(21250), iid);
                            CheckDocObject xcp = NHDBHelper.GetObjectByPropertyName<CheckDocObject>(GetString(21250), iid);
                            CheckDocRecord ccj = NHDBHelper.GetObjectByPropertyName<CheckDocRecord>(GetString(21250), iid);
                            // Every lookup runs before the first delete, so each related object is
                            // fetched while the document still exists.
                            NHDBHelper.Delete<CheckProductDoc>(doc);
                            NHDBHelper.Delete<CheckObjectForDoc>(zlm);
                            NHDBHelper.Delete<CheckProduct>(cp);
                            NHDBHelper.Delete<CHOUYANGDAN>(cyd);
                            NHDBHelper.Delete<CHOUYANGQRD>(cyq);
                            NHDBHelper.Delete<CPQRTZSForCheck>(cpq);
                            NHDBHelper.Delete<NcpCheckDocument>(ncp);
                            NHDBHelper.Delete<CheckDocObject>(xcp);
                            NHDBHelper.Delete<CheckDocRecord>(ccj);
                            this.LoadData();
                        }
                    }
                }
                else
                {
                    // With no focused row the user only gets a message, and the same message is
                    // used by btn_zkyb.
                    DevExpress.XtraEditors.XtraMessageBox.Show(GetString(20296), GetString(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// After OK, creates a CheckRecord that points back to the focused document, then saves
        /// copies of its CheckProduct and CheckObjectForDoc when they exist. The grid is not
        /// reloaded.
        /// </summary>
        private void btn_zkyb_Click(object sender, EventArgs e)
        {
            try
            {
                object obj = this.gv_yTypeInfo.GetFocusedRow();
                if (obj != null)
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(GetString(30050), GetString(1340), MessageBoxButtons.OKCancel) == System.Windows.Forms.DialogResult.OK)
                    {
                        DataRowView dr = obj as DataRowView;
                        if (dr != null)
                        {
                            string iid = dr[GetString(9114)].ToString();
                            CheckProductDoc doc = NHDBHelper.FindById<CheckProductDoc>(iid);
                            CheckProduct cp = NHDBHelper.GetObjectByPropertyName<CheckProduct>(GetString(21250), iid);
                            // This lookup reads doc.ID, so it depends on the document having been
                            // found for the row's key.
                            CheckObjectForDoc zlm = NHDBHelper.GetObjectByPropertyName<CheckObjectForDoc>(GetString(21250), doc.ID);
                            // Numbering takes the largest stored XH and adds one, so a maximum of
                            // 7 gives 8, and no value gives 0. The (int) cast unboxes, so the
                            // helper must return a boxed int.
                            object maxXH = NHDBHelper.GetObjectMaxXH(GetString(31452));
                            CheckRecord ybcx = new CheckRecord();
                            // The record is newly constructed, so this only keeps an id if its
                            // constructor set one. Otherwise it uses a new GUID with the resource
                            // 21422 text removed.
                            if (string.IsNullOrEmpty(ybcx.ID))
                            {
                                ybcx.ID = Guid.NewGuid().ToString().Replace(GetString(21422), "");
                            }
                            ybcx.SrcDocID = doc.ID;
                            ybcx.XZQHJC = Public.SysPublicObj.DWInfo.XZQHJC;
                            ybcx.CFJGJC = Public.SysPublicObj.DWInfo.CFJGJC;
                            ybcx.NF = doc.CheckNum1;
                            if (maxXH != null)
                            {
                                ybcx.XH = (int)maxXH + 1;
                            }
                            else
                            {
                                ybcx.XH = 0;
                            }
                            // Links the new record to the inspected party by the party's own id, when
                            // there is one. The CheckObject saved below keeps that same id, so DSRID
                            // points at it.
                            ybcx.DSRID = zlm?.ID;
                            ybcx.DWID = doc.DWID;
                            // Creation and modification are stamped with the same user. Each stamp
                            // comes from its own DateTime.Now call, so the two times may differ
                            // slightly.
                            ybcx.CreatedBy = Public.SysPublicObj.CurrentUser.UserName;
                            ybcx.CreatedDate = DateTime.Now;
                            ybcx.ModifiedBy = Public.SysPublicObj.CurrentUser.UserName;
                            ybcx.ModifiedDate = DateTime.Now;
                            // The record is saved before its children, so product.DocID below
                            // refers to an id that is already stored.
                            NHDBHelper.SaveOrUpdate<CheckRecord>(ybcx);
                            if (cp != null)
                            {
                                // The product copy gets its own new id and Version 0. It keeps the
                                // source's creator and modifier names, but both dates are set to
                                // now.
                                ProductForYBCX product = new ProductForYBCX();
                                product.ID = Guid.NewGuid().ToString().Replace(GetString(21422), "");
                                product.DocID = ybcx.ID;
                                product.ProductType = cp.ProductType;
                                product.ProductName = cp.ProductName;
                                product.SCDW = cp.SCDW;
                                product.SB = cp.SB;
                                product.CFZB = cp.CFZB;
                                product.ZXBZ = cp.ZXBZ;
                                product.ZH = cp.ZH;
                                product.GGXH = cp.GGXH;
                                product.TXDZ = cp.TXDZ;
                                product.SCRQPH = cp.SCRQPH;
                                product.YB = cp.YB;
                                product.LXR = cp.LXR;
                                product.DH = cp.DH;
                                product.CZ = cp.CZ;
                                product.Version = 0;
                                product.DWID = cp.DWID;
                                product.CreatedBy = cp.CreatedBy;
                                product.CreatedByName = cp.CreatedByName;
                                product.CreatedDate = DateTime.Now;
                                product.ModifiedBy = cp.ModifiedBy;
                                product.ModifiedByName = cp.ModifiedByName;
                                product.ModifiedDate = DateTime.Now;
                                NHDBHelper.SaveOrUpdate<ProductForYBCX>(product);
                            }
                            if (zlm != null)
                            {
                                // Unlike the product copy, this copy reuses zlm.ID instead of a
                                // new GUID, and it fills DXLB from CheckObjectType.
                                CheckObject zlmfy = new CheckObject();
                                zlmfy.ID = zlm.ID;
                                zlmfy.QYMDMC = zlm.QYMDMC;
                                zlmfy.FRFZR = zlm.FRFZR;
                                zlmfy.XB = zlm.XB;
                                zlmfy.NL = zlm.NL;
                                zlmfy.SFZ = zlm.SFZ;
                                zlmfy.DZ = zlm.DZ;
                                zlmfy.YB = zlm.YB;
                                zlmfy.LXR = zlm.LXR;
                                zlmfy.DH = zlm.DH;
                                zlmfy.CZ = zlm.CZ;
                                zlmfy.XZ = zlm.XZ;
                                zlmfy.GPS = zlm.GPS;
                                zlmfy.DXLB = zlm.CheckObjectType;
                                zlmfy.DWID = zlm.DWID;
                                zlmfy.CreatedBy = zlm.CreatedBy;
                                zlmfy.CreatedByName = zlm.CreatedByName;
                                zlmfy.CreatedDate = DateTime.Now;
                                zlmfy.ModifiedBy = zlm.ModifiedBy;
                                zlmfy.ModifiedByName = zlm.ModifiedByName;
                                zlmfy.ModifiedDate = DateTime.Now;
                                zlmfy.Version = 0;
                                NHDBHelper.SaveOrUpdate<CheckObject>(zlmfy);
                            }
                            // Reached only if every save above succeeded; an exception skips it
                            // and goes to ShowError.
                            DevExpress.XtraEditors.XtraMessageBox.Show(GetString(30092), GetString(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                        }
                    }
                }
                else
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(GetString(20296), GetString(1340), MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }
            }
            catch (Exception ex)
            {
                Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Builds a key-to-value map from the selected rows, using columns 9114 and 117878, and
        /// opens the sync form with it and the current date range. A duplicate key makes
        /// Dictionary.Add throw, so ShowError runs and no form opens. An empty selection still
        /// opens the form with an empty map.
        /// </summary>
        private void btn_send_Click(object sender, EventArgs e)
        {
            try {
                Dictionary<string, string> data = new Dictionary<string, string>();
                // GetSelectedRows returns row handles, and GetRow turns each handle into its bound
                // row. Any handle that does not map to a DataRowView is skipped.
                int[] rowsIndex = (int[])this.gv_yTypeInfo.GetSelectedRows();
                for (int j = 0; j < rowsIndex.Length; j++)
                {
                    int rowindex = rowsIndex[j];
                    System.Data.DataRowView dr = this.gv_yTypeInfo.GetRow(rowindex) as System.Data.DataRowView;
                    if (dr != null)
                    {
                        string key = dr[GetString(9114)].ToString();
                        string val = dr[GetString(117878)].ToString();
                        data.Add(key, val);
                    }
                }
                new WorkSync.SyncNet.NYTRPSyncForm(data, this.dt_startTime.DateTime, this.dt_endTime.DateTime).Show();
            }
            catch (Exception ex) {
                Common.PublicObj.ShowError(ex);
            }
        }

        /// <summary>
        /// Disposes the designer container before the base form's own disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if ((true == disposing) && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's FieldName must match a column in the table LoadData binds. For example,
        /// gridColumn2 shows the row-number column added there. gridColumn1 holds the key but is
        /// not set visible, yet the row actions still read it.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NYTRPCJFormNet));
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.cboNF = new DevExpress.XtraEditors.ComboBoxEdit();
            this.btn_zkyb = new DevExpress.XtraEditors.SimpleButton();
            this.btn_delete = new DevExpress.XtraEditors.SimpleButton();
            this.btn_nf = new DevExpress.XtraEditors.SimpleButton();
            this.btnSearch = new DevExpress.XtraEditors.SimpleButton();
            this.dt_startTime = new DevExpress.XtraEditors.DateEdit();
            this.dt_endTime = new DevExpress.XtraEditors.DateEdit();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.label4 = new DevExpress.XtraEditors.LabelControl();
            this.ggy_yTypeInfo = new DevExpress.XtraGrid.GridControl();
            this.gv_yTypeInfo = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btn_send = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.cboNF.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_startTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_startTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_endTime.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_endTime.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ggy_yTypeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_yTypeInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // label3
            this.label3.Appearance.Font = new System.Drawing.Font(GetString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label3.Location = new System.Drawing.Point(398, 15);
            this.label3.Name = GetString(21588);
            this.label3.Size = new System.Drawing.Size(70, 17);
            this.label3.TabIndex = 23;
            this.label3.Text = GetString(115352);
            // cboNF
            this.cboNF.EditValue = GetString(11534);
            this.cboNF.Location = new System.Drawing.Point(474, 14);
            this.cboNF.Name = GetString(22892);
            this.cboNF.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.cboNF.Properties.Items.AddRange(new object[] {
            GetString(11534),
            GetString(1720),
            GetString(1762)});
            this.cboNF.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.cboNF.Size = new System.Drawing.Size(100, 20);
            this.cboNF.TabIndex = 24;
            // btn_zkyb
            this.btn_zkyb.Appearance.Font = new System.Drawing.Font(GetString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_zkyb.Appearance.Options.UseFont = true;
            this.btn_zkyb.Image = ((System.Drawing.Image)(resources.GetObject(GetString(30586))));
            this.btn_zkyb.Location = new System.Drawing.Point(775, 9);
            this.btn_zkyb.Name = GetString(30620);
            this.btn_zkyb.Size = new System.Drawing.Size(76, 30);
            this.btn_zkyb.TabIndex = 21;
            this.btn_zkyb.Text = GetString(117958);
            this.btn_zkyb.Click += new System.EventHandler(this.btn_zkyb_Click);
            // btn_delete
            this.btn_delete.Appearance.Font = new System.Drawing.Font(GetString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_delete.Appearance.Options.UseFont = true;
            this.btn_delete.Image = ((System.Drawing.Image)(resources.GetObject(GetString(119506))));
            this.btn_delete.Location = new System.Drawing.Point(710, 9);
            this.btn_delete.Name = GetString(119540);
            this.btn_delete.Size = new System.Drawing.Size(59, 30);
            this.btn_delete.TabIndex = 22;
            this.btn_delete.Text = GetString(20512);
            this.btn_delete.Click += new System.EventHandler(this.btn_delete_Click);
            // btn_nf
            this.btn_nf.Appearance.Font = new System.Drawing.Font(GetString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_nf.Appearance.Options.UseFont = true;
            this.btn_nf.Image = ((System.Drawing.Image)(resources.GetObject(GetString(35828))));
            this.btn_nf.Location = new System.Drawing.Point(645, 9);
            this.btn_nf.Name = GetString(35856);
            this.btn_nf.Size = new System.Drawing.Size(59, 30);
            this.btn_nf.TabIndex = 19;
            this.btn_nf.Text = GetString(21078);
            this.btn_nf.Click += new System.EventHandler(this.btn_nf_Click);
            // btnSearch
            this.btnSearch.Appearance.Font = new System.Drawing.Font(GetString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSearch.Appearance.Options.UseFont = true;
            this.btnSearch.Image = ((System.Drawing.Image)(resources.GetObject(GetString(35920))));
            this.btnSearch.Location = new System.Drawing.Point(580, 9);
            this.btnSearch.Name = GetString(12176);
            this.btnSearch.Size = new System.Drawing.Size(59, 30);
            this.btnSearch.TabIndex = 20;
            this.btnSearch.Text = GetString(20974);
            this.btnSearch.Click += new System.EventHandler(this.btnSearch_Click);
            // dt_startTime
            this.dt_startTime.EditValue = null;
            this.dt_startTime.Location = new System.Drawing.Point(75, 14);
            this.dt_startTime.Name = GetString(33656);
            this.dt_startTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_startTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_startTime.Properties.DisplayFormat.FormatString = GetString(21004);
            this.dt_startTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_startTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dt_startTime.Size = new System.Drawing.Size(141, 20);
            this.dt_startTime.TabIndex = 17;
            // dt_endTime
            this.dt_endTime.EditValue = null;
            this.dt_endTime.Location = new System.Drawing.Point(240, 14);
            this.dt_endTime.Name = GetString(33634);
            this.dt_endTime.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.dt_endTime.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.dt_endTime.Properties.DisplayFormat.FormatString = GetString(21004);
            this.dt_endTime.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.dt_endTime.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.dt_endTime.Size = new System.Drawing.Size(141, 20);
            this.dt_endTime.TabIndex = 18;
            // label2
            this.label2.Location = new System.Drawing.Point(222, 18);
            this.label2.Name = GetString(5794);
            this.label2.Size = new System.Drawing.Size(12, 14);
            this.label2.TabIndex = 14;
            this.label2.Text = GetString(21108);
            // label1
            this.label1.Appearance.Font = new System.Drawing.Font(GetString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.Location = new System.Drawing.Point(13, 15);
            this.label1.Name = GetString(5892);
            this.label1.Size = new System.Drawing.Size(56, 17);
            this.label1.TabIndex = 15;
            this.label1.Text = GetString(118232);
            // label4
            this.label4.Appearance.Font = new System.Drawing.Font(GetString(4538), 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label4.Location = new System.Drawing.Point(-101, 52);
            this.label4.Name = GetString(5152);
            this.label4.Size = new System.Drawing.Size(85, 19);
            this.label4.TabIndex = 16;
            this.label4.Text = GetString(116412);
            // ggy_yTypeInfo
            this.ggy_yTypeInfo.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.ggy_yTypeInfo.Location = new System.Drawing.Point(2, 59);
            this.ggy_yTypeInfo.MainView = this.gv_yTypeInfo;
            this.ggy_yTypeInfo.Name = GetString(119562);
            this.ggy_yTypeInfo.Size = new System.Drawing.Size(1027, 528);
            this.ggy_yTypeInfo.TabIndex = 13;
            this.ggy_yTypeInfo.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gv_yTypeInfo});
            // gv_yTypeInfo
            this.gv_yTypeInfo.Appearance.HeaderPanel.Font = new System.Drawing.Font(GetString(4538), 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_yTypeInfo.Appearance.HeaderPanel.Options.UseFont = true;
            this.gv_yTypeInfo.Appearance.Row.Font = new System.Drawing.Font(GetString(4538), 10.5F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.gv_yTypeInfo.Appearance.Row.Options.UseFont = true;
            this.gv_yTypeInfo.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10});
            this.gv_yTypeInfo.GridControl = this.ggy_yTypeInfo;
            this.gv_yTypeInfo.Name = GetString(12240);
            this.gv_yTypeInfo.OptionsBehavior.ReadOnly = true;
            this.gv_yTypeInfo.OptionsCustomization.AllowFilter = false;
            this.gv_yTypeInfo.OptionsCustomization.AllowGroup = false;
            this.gv_yTypeInfo.OptionsCustomization.AllowQuickHideColumns = false;
            this.gv_yTypeInfo.OptionsCustomization.AllowSort = false;
            this.gv_yTypeInfo.OptionsMenu.EnableColumnMenu = false;
            this.gv_yTypeInfo.OptionsMenu.EnableFooterMenu = false;
            this.gv_yTypeInfo.OptionsMenu.EnableGroupPanelMenu = false;
            this.gv_yTypeInfo.OptionsView.ShowGroupPanel = false;
            this.gv_yTypeInfo.DoubleClick += new System.EventHandler(this.gv_yTypeInfo_DoubleClick);
            // gridColumn1
            this.gridColumn1.Caption = GetString(9114);
            this.gridColumn1.FieldName = GetString(9114);
            this.gridColumn1.Name = GetString(12262);
            // gridColumn2
            this.gridColumn2.Caption = GetString(20588);
            this.gridColumn2.FieldName = GetString(20178);
            this.gridColumn2.Name = GetString(30144);
            this.gridColumn2.OptionsColumn.AllowFocus = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 30;
            // gridColumn3
            this.gridColumn3.Caption = GetString(118196);
            this.gridColumn3.FieldName = GetString(117878);
            this.gridColumn3.Name = GetString(12338);
            this.gridColumn3.OptionsColumn.AllowFocus = false;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 70;
            // gridColumn4
            this.gridColumn4.Caption = GetString(118232);
            this.gridColumn4.FieldName = GetString(112460);
            this.gridColumn4.Name = GetString(12300);
            this.gridColumn4.OptionsColumn.AllowFocus = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 2;
            this.gridColumn4.Width = 70;
            // gridColumn5
            this.gridColumn5.Caption = GetString(118270);
            this.gridColumn5.FieldName = GetString(25994);
            this.gridColumn5.Name = GetString(12364);
            this.gridColumn5.OptionsColumn.AllowFocus = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 3;
            this.gridColumn5.Width = 160;
            // gridColumn6
            this.gridColumn6.Caption = GetString(115352);
            this.gridColumn6.FieldName = GetString(112526);
            this.gridColumn6.Name = GetString(12408);
            this.gridColumn6.OptionsColumn.AllowFocus = false;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 4;
            this.gridColumn6.Width = 126;
            // gridColumn7
            this.gridColumn7.Caption = GetString(21734);
            this.gridColumn7.FieldName = GetString(21750);
            this.gridColumn7.Name = GetString(33564);
            this.gridColumn7.OptionsColumn.AllowFocus = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 5;
            this.gridColumn7.Width = 126;
            // gridColumn8
            this.gridColumn8.Caption = GetString(21790);
            this.gridColumn8.FieldName = GetString(21810);
            this.gridColumn8.Name = GetString(20562);
            this.gridColumn8.OptionsColumn.AllowFocus = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 6;
            this.gridColumn8.Width = 126;
            // gridColumn9
            this.gridColumn9.Caption = GetString(118314);
            this.gridColumn9.FieldName = GetString(22030);
            this.gridColumn9.Name = GetString(33514);
            this.gridColumn9.OptionsColumn.AllowFocus = false;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 7;
            this.gridColumn9.Width = 100;
            // gridColumn10
            this.gridColumn10.Caption = GetString(112966);
            this.gridColumn10.FieldName = GetString(112698);
            this.gridColumn10.Name = GetString(20596);
            this.gridColumn10.OptionsColumn.AllowFocus = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 8;
            this.gridColumn10.Width = 155;
            // panelControl1
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.btn_send);
            this.panelControl1.Controls.Add(this.dt_startTime);
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.cboNF);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.btn_zkyb);
            this.panelControl1.Controls.Add(this.dt_endTime);
            this.panelControl1.Controls.Add(this.btn_delete);
            this.panelControl1.Controls.Add(this.btnSearch);
            this.panelControl1.Controls.Add(this.btn_nf);
            this.panelControl1.Location = new System.Drawing.Point(2, 3);
            this.panelControl1.Name = GetString(21114);
            this.panelControl1.Size = new System.Drawing.Size(1027, 50);
            this.panelControl1.TabIndex = 25;
            // btn_send
            this.btn_send.Appearance.Font = new System.Drawing.Font(GetString(4538), 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btn_send.Appearance.Options.UseFont = true;
            this.btn_send.Image = ((System.Drawing.Image)(resources.GetObject(GetString(21144))));
            this.btn_send.Location = new System.Drawing.Point(907, 9);
            this.btn_send.Name = GetString(21178);
            this.btn_send.Size = new System.Drawing.Size(83, 30);
            this.btn_send.TabIndex = 30;
            this.btn_send.Text = GetString(21200);
            this.btn_send.Click += new System.EventHandler(this.btn_send_Click);
            // NYTRPCJFormNet
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1032, 588);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.ggy_yTypeInfo);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject(GetString(548))));
            this.Name = GetString(119612);
            this.Text = GetString(1904);
            this.Load += new System.EventHandler(this.NYTRPCJFormNet_Load);
            ((System.ComponentModel.ISupportInitialize)(this.cboNF.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_startTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_startTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_endTime.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dt_endTime.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ggy_yTypeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gv_yTypeInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
